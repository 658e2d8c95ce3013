/*
 * Manages holiday calendars for absence settings: the day-off rows, the calendar headers that
 * group them, and the company holiday periods built from a calendar. Adding or removing day-off
 * rows sends a recalculation request. That request stamps the affected company periods as updated
 * and runs a stored procedure over the changed date window. Company periods are created and
 * updated through stored procedures, which can also recompute employees' absence dates. Deleting a
 * header removes employee periods, company periods, calendar days and finally the header, in that
 * order, inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Settings.Logic.Repositories.Absence; (namespace held by no part)
// using WorkBook.Settings.Logic.Repositories.Company; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Settings.Absence;
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;
// using WorkBook.Shared.Utility; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;

namespace WorkBook.Settings.Module.Services.Absence
{
  [Authenticate]
  public partial class AbsenceSettingsService : WorkBookService
  {
    /// <summary>
    /// The row is loaded before deletion because its HolidayCalendarId and DayOff are needed
    /// afterwards to recalculate. An unknown id throws and deletes nothing.
    /// </summary>
    public async Task<bool> Delete(HolidayCalendarDeleteRequest request)
    {
      await CheckAccessToSettings();

      var candidate = await Db.SingleByIdAsync<HolidayCalendar>(request.Id);

      if (candidate is null)
      {
        throw new WorkBookServerException("Wrong holiday id");
      }

      await Db.DeleteByIdAsync<HolidayCalendar>(request.Id);

      // The recalculation window is the single removed day, because StartDate and EndDate are both
      // set to DayOff.
      await ResolveAsync<bool>(new HolidayCalendarHeaderRecalculateRequest { Id = candidate.HolidayCalendarId, StartDate = candidate.DayOff, EndDate = candidate.DayOff });

      return true;
    }

    /// <summary>
    /// Inserts every row, then sends one recalculation per calendar, starting from that calendar's
    /// earliest inserted day. EndDate is left at its default. Example: rows for calendar 5 on days
    /// D1 and D3 and for calendar 7 on D2 give two requests, (5, D1) and (7, D2).
    /// </summary>
    public async Task<int> Save(List<HolidayCalendar> rows)
    {
      await Db.InsertAllAsync(rows);

      // Пересчитываем даты отсутствия у сотрудников
      var groupedRows = rows.GroupBy(x => x.HolidayCalendarId);

      foreach (var row in groupedRows)
      {
        DateTime minDayOffTime = row.Min(x => x.DayOff);

        await ResolveAsync<bool>(new HolidayCalendarHeaderRecalculateRequest { Id = row.Key, StartDate = minDayOffTime });
      }

      var holidaysQuery = Db.From<HolidayCalendar>();

      // The count comes from stored rows that match any input (calendar id, day) pair. Rows
      // already in the table with the same pair are counted too, so the result can exceed
      // rows.Count.
      holidaysQuery.WBMultiIn(x => x.HolidayCalendarId, x => x.DayOff, 
          rows  
            .Select(x => new WBMultiValues { Id1 = x.HolidayCalendarId, Date2 = x.DayOff })  
        );  
      
      return (await Db.SelectAsync(holidaysQuery)).Count;
    }

    /// <summary>
    /// The name is validated before the access check. A null or empty name throws. Uniqueness is
    /// checked against the trimmed name, so " Main " clashes with an existing "Main".
    /// </summary>
    public async Task<long> HeaderCreate(HolidayCalendarHeaderCreateRequest request)
    {
      await ValidateCreateRequest();

      async Task ValidateCreateRequest()
      {
        if (String.IsNullOrEmpty(request.Name))
        {
          throw new WorkBookServerException("Аttempt to create holidayheader with wrong data");
        }

        var trimmedName = request.Name.Trim();

        var exists = await Db.ExistsAsync<HolidayCalendarHeader>(x => x.Name == trimmedName);

        if (exists)
        {
          throw new WorkBookServerException($"Holidayheader with name {trimmedName} already exists");
        }
      }

      await CheckAccessToSettings(request.ModuleId);

      var holidayHeader = ObjectFactory.CreateHolidayCalendarHeader();

      holidayHeader.Name = request.Name.Trim();

      // selectIdentity makes the insert return the generated id of the new header.
      return await Db.InsertAsync(holidayHeader, selectIdentity: true);
    }

    public async Task<bool> EditableCalendarSave(IPatchDataObject<HolidayCalendarHeader> patchObject)
    {
      // Access is checked against the module of the stored record, not any module value carried in
      // the patch.
      await CheckAccessToSettings(patchObject.Original.ModuleId);

      await patchObject.Execute();

      return true;
    }

    public async Task<bool> HeaderDelete(HolidayCalendarHeaderDeleteRequest request)
    {
      await CheckAccessToSettings(request.ModuleId);

      // The deletes run child-first so no dependent row is left pointing at a removed parent. If
      // any step throws before Commit, disposing the transaction discards the earlier deletes.
      using (var dataBaseTransaction = Db.OpenTransaction())
      {
        // Удаляем перио из календаря EmployeeDayTp
        var employeeHolidayPeriodsQuery = Db.From<EmployeeHolidayPeriod>()
          .Where(x => Sql.In(x.CompanyHolidayPeriodId,
            Db.From<CompanyHolidayPeriod>()
              .Where(p => p.CalendarId == request.Id)
              .Select(p => p.Id)));

        await Db.DeleteAsync(employeeHolidayPeriodsQuery);

        // Удаляем сам период
        var companyHolidayPeriodQuery = Db.From<CompanyHolidayPeriod>()
          .Where(x => x.CalendarId == request.Id);

        await Db.DeleteAsync(companyHolidayPeriodQuery);

        // Удаляем записи календаря
        var holidayCalendarQuery = Db.From<HolidayCalendar>()
          .Where(x => x.HolidayCalendarId == request.Id);

        await Db.DeleteAsync(holidayCalendarQuery);

        // Удаляем заголовок календаря
        await Db.DeleteByIdAsync<HolidayCalendarHeader>(request.Id);

        dataBaseTransaction.Commit();
      }

      return true;
    }

    public async Task<bool> Recalculate(HolidayCalendarHeaderRecalculateRequest request)
    {
      // Touches LastUpdateDate and LastUpdatedBy on this calendar's periods that start or end on
      // or after StartDate. This marks the periods that the procedure below may change.
      await Db.UpdateOnlyAsync(() => new CompanyHolidayPeriod 
      { 
        LastUpdateDate = DateTime.Now,
        LastUpdatedBy = UserSession.UserId
      },
      x => (x.CalendarId == request.Id && x.End >= request.StartDate)
      || (x.CalendarId == request.Id && x.Start >= request.StartDate)
      );

      // Пересчитываем
      using var command = Db.SqlProc(
        "RecalculateHolidayPeriod",
        new
        {
          HolidayCalendarId = request.Id,
          HolidayCalendarStartDate = request.StartDate,
          HolidayCalendarEndDate = request.EndDate
        });

      // The procedure receives the calendar id and the date window. When called from Save, the end
      // date is the DateTime default.
      await command.ExecuteNonQueryAsync();


      return true;
    }

  
    /// <summary>
    /// Employee period rows that reference the company period are removed first, then the company
    /// period itself.
    /// </summary>
    public async Task DeleteCompanyHolidayPeriod(CompanyHolidayPeriodDeleteRequest request)
    {
      // Удаляем теккущий из employeeHolidayPeriod
      var empHolidayPeriodQuery = Db.From<EmployeeHolidayPeriod>()
        .Where(x => x.CompanyHolidayPeriodId == request.Id);

      await Db.DeleteAsync(empHolidayPeriodQuery);

      // Удаляем текущий из CompanyHolidayPeriod
      var companyHolidayPeriodQuery = Db.From<CompanyHolidayPeriod>()
        .Where(x => x.Id == request.Id);

      await Db.DeleteAsync(companyHolidayPeriodQuery);

    }

    public async Task<int> AddCompanyHolidayPeriod(CompanyHolidayPeriodAddRequest request)
    {
      // Takes the highest Number across all company holiday periods, or null when the table is
      // empty. That value is passed to both procedures as the company holiday period id.
      var maxId = await Db.ScalarAsync<int?>(
        Db.From<CompanyHolidayPeriod>()
          .Select(x => Sql.Max(x.Number))
      );

      // Time of day is dropped so that the inclusive BETWEEN range below covers whole days.
      var startDate = new DateTime(request.StartDate.Year, request.StartDate.Month, request.StartDate.Day);
      var endDate = new DateTime(request.EndDate.Year, request.EndDate.Month, request.EndDate.Day);

      // Генерируем записи в календаре
      var inputWorkDays = Db.SqlScalar<long?>($@" SELECT COUNT (DayOff) 
                           FROM HolidayCalendar 
                           WHERE DayTypeId = @dayTypeId
                             AND CalendarId = @calendarId
                             AND DayOff BETWEEN @DateStart AND @DateEnd",
                             new
                             {
                               dayTypeId = (int)HolidayCalendarDayType.Day,
                               calendarId = request.CalendarId,
                               DateStart = startDate,
                               DateEnd = endDate,
                             });


      using var command = Db.SqlProc(
          "CreateCompanyPeriodCalendar",
          new
          {
            companyHolidayPeriodId = maxId,
            workingPeriodId = request.WorkingPeriodId,
            calendarId = request.CalendarId,
            startDate = startDate,
            endDate = endDate
          });

      await command.ExecuteNonQueryAsync();

      // Если указано добавление для сотрудников
      if (request.UpdateEmployees) 
      {
        // Расчитываем даты отсутствия у сотрудников
        using var command2 = Db.SqlProc("EmpHoliPeriodsUpdate",
            new
            {
              userId = UserSession.UserId,
              companyHolidayPeriodId = maxId
            });

        await command2.ExecuteNonQueryAsync();
      }

      // A null count converts to 0.
      return Convert.ToInt32(inputWorkDays);
    }

    public async Task<bool> UpdateCompanyHolidayPeriod(CompanyHolidayPeriodPatchRequest request)
    {
      // Rejects a patch whose id is unset or differs from OriginId, before anything is written.
      var isValid = request.Patch.IsValid<CompanyHolidayPeriod>(request.OriginId, x => x.Id);

      if (isValid == false)
      {
        throw new WorkBookServerException("Edit Object id is not set or doesn't match the one in URL");
      }

      var patch = await ObjectFactory.CreatePatchDataObject(Db, request.Patch);

      // The patch is applied first, so the procedure below works from the updated period.
      var updateItem = await patch.Execute();

      // Наличие данных у employee уже было просчитано в procedure "EmpHoliPeriodsUpdate", нужно только пересчитать фонд рабочих дней
      if (request.UpdateEmployees) 
      {
        // Расчитываем даты отсутствия у сотрудников
        using var command = Db.SqlProc("EmpHoliPeriodsUpdate",
            new
            {
              userId = UserSession.UserId,
              companyHolidayPeriodId = patch.Original.Id
            });

        await command.ExecuteNonQueryAsync();
      }

      return true;
    }

    public async Task<List<CompanyHolidayPeriod>> CompanyHolidayPeriodLatest(CompanyHolidayPeriodLatestRequest request)
    {
      // With no latest year for this company, calendar and working period, the method returns null
      // rather than an empty list.
      var latestYear = new CompanyHolidayPeriodRepository(Db).GetLatestYear(request.CompanyId, request.CalendarId, request.WorkingPeriodId);

      if (latestYear == null)
      {
        return null;
      }

      // A second repository is created on the same connection to load the periods of the latest
      // year.
      return await new CompanyHolidayPeriodRepository(Db).GetCompanyHolidayByYear(latestYear.Value, request.CompanyId, request.WorkingPeriodId, request.CalendarId);
    }
  }
}
