/*
 * Builds the title and the rows of a holiday balance report for the resources in a scope.
 * GetReport263Data gets the resource ids and asks the service to update accrued holiday for those
 * employees. It then loads holiday details, flex data and one of two used-holiday lookups from the
 * database context. Last, it fills computed totals on each row in parallel. The
 * danishHolidayActPeriodUse flag picks the lookup: one keyed by resource and holiday period, or
 * one keyed by resource alone. Calculate does the addition and subtraction, treating nulls as
 * zero, behind every total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.Report.Logic.Mappings; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Report.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Report.Logic;

public class Report263DataLogic : IReport263DataLogic
{
    private readonly PelreTiaService _wbService;
    private readonly IReport263DataDbContext _dbContext;

    public Report263DataLogic(
        PelreTiaService wbService,
        IReport263DataDbContext dbContext
        )
    {
        _wbService = wbService;
        _dbContext = dbContext;
    }

    /// <summary>
    /// Joins the localized title, the date text, and the scope enum description with its sub-name;
    /// a null enum result leaves the scope name part empty.
    /// </summary>
    public async Task<string> GetReportTitle(int scope, int scopeId, DateTime inventoryDate, int lCID)
    {
        var scopeSubName = _dbContext.GetScopeSubName(scope, scopeId);
        var date = _dbContext.GetTextDateFormat(inventoryDate, lCID);
        var wbScopeEnum = await _wbService.ResolveAsync(new WBEnumSingleRequest()
        {
            Id = Shared.Constants.WBEnumsEnum.EnumWBScope,
            Value = scope,
            LCID = lCID
        });
        var scopeName = wbScopeEnum?.Description;

        return _dbContext.GetReportTitle(lCID) + ", " + date + ", " + scopeName + " " + scopeSubName;
    }

    public async Task<List<Report263DTO>> GetReport263Data(
        int scope, 
        int scopeId, 
        bool showOldEmployee,
        DateTime inventoryDate,
        bool danishHolidayActPeriodUse
        )
    {
        // The fourth argument is the inverse of showOldEmployee; with no ids the method returns an
        // empty list before any service call.
        var resourceIds = await _dbContext.GetResourceIds(2, scope, scopeId, !showOldEmployee);
        if (!resourceIds.Any())
        {
            return new List<Report263DTO>();
        }

        // The update is awaited before the holiday details are read, so the read comes after it.
        await _wbService.ResolveAsync(new EmployeesConcurrentlyAccruedHolidayUpdateRequest
        {
            EmployeeIds = resourceIds
        });

        var returnValue = _dbContext.GetHolidayVisualizationDetails(resourceIds, inventoryDate);
        if (!returnValue.Any())
        {
            return new List<Report263DTO>();
        }

        var flexLookup = _dbContext.GetFlexData(resourceIds, inventoryDate);

        // Only one of these is filled and the other stays null; the loop picks its lookup by the
        // same flag, so both steps must test it alike.
        Dictionary<(int ResId, int EmployeeHolidayPeriodId), (decimal HolidayUsed, decimal ExtraHolidayUsed)>? employeeHolidaysDHALookup = null;
        Dictionary<int, (decimal HolidayUsed, decimal ExtraHolidayUsed)>? employeeHolidaysPeriodLookup = null;
        if (danishHolidayActPeriodUse)
        {
            employeeHolidaysDHALookup = _dbContext.GetEmployeeHolidaysDHALookup(returnValue.Select(x => (x.ResId, x.EmployeeHolidayPeriodId)).ToList(), inventoryDate);
        }
        else
        {
            employeeHolidaysPeriodLookup = _dbContext.GetEmployeeHolidaysPeriodLookup(returnValue.Select(x => (x.ResId, x.EmployeeHolidayStartDate, x.EmployeeHolidayEndDate)).ToList(), inventoryDate);
        }
        
        // Each row is changed in place, reading only the shared lookups, and the same list is
        // returned afterwards.
        Parallel.ForEach(returnValue, x =>
        {
            // Null parts count as zero, e.g. 5, 20, null and 1 give 26.
            x.HoliDayTotal = Calculate(CalculateMethod.Addition, x.HoliDayTransferred, x.HoliDayEarn, x.HoliDayExtra, x.HoliDayCorrContract);
            if (x.ResId != null)
            {
                // A row with no lookup entry keeps zero used days.
                var holidayTotalUsed = (HolidayUsed: 0m, ExtraHolidayUsed: 0m);
                if (danishHolidayActPeriodUse)
                {
                    if (employeeHolidaysDHALookup.ContainsKey((x.ResId.Value, x.EmployeeHolidayPeriodId)))
                    {
                        holidayTotalUsed = employeeHolidaysDHALookup[(x.ResId.Value, x.EmployeeHolidayPeriodId)];
                    }
                }
                else
                {
                    if (employeeHolidaysPeriodLookup.ContainsKey(x.ResId.Value))
                    {
                        holidayTotalUsed = employeeHolidaysPeriodLookup[x.ResId.Value];
                    }
                }

                // Figures round to one decimal with midpoints away from zero. The total is rounded
                // from the raw sum, so it can differ from the rounded parts: 1.25 plus 1.25 gives
                // 2.5, not 2.6.
                x.HoliDayTotalUsed = Math.Round(Calculate(CalculateMethod.Addition, holidayTotalUsed.HolidayUsed, holidayTotalUsed.ExtraHolidayUsed), 1, MidpointRounding.AwayFromZero);
                x.HoliDayUsed = Math.Round(holidayTotalUsed.HolidayUsed, 1, MidpointRounding.AwayFromZero);
                x.HoliDayExtraUsed = Math.Round(holidayTotalUsed.ExtraHolidayUsed, 1, MidpointRounding.AwayFromZero);
                if (flexLookup.ContainsKey(x.ResId.Value))
                {
                    // Flex is each entry's registered time plus reduction, summed over the
                    // resource's entries.
                    x.flex = flexLookup[x.ResId.Value].Sum(y => y.FlexRegistrationTimeAmount + y.FlexReduction);
                }
            }

            // E.g. total 26, used 10.5 and 2 pay-deducted days give 17.5; a null used value is
            // skipped.
            x.HoliDayTotalLeft = Calculate(CalculateMethod.Subtraction, x.HoliDayTotal, x.HoliDayTotalUsed) + (x.HoliDayPayDeducted ?? 0m);

            // Zeros become null only after all arithmetic, so the sums above still see numbers.
            if (x.HoliDayTotalUsed == 0m)
            {
                x.HoliDayTotalUsed = null;
            }
            if(x.HoliDayUsed == 0m)
            {
                x.HoliDayUsed = null;
            }
            if(x.HoliDayExtraUsed == 0m)
            {
                x.HoliDayExtraUsed = null;
            }
            if(x.HoliDayTotalLeft == 0m)
            {
                x.HoliDayTotalLeft = null;
            }
        });

        return returnValue;
    }

    /// <summary>
    /// Addition sums the non-null values from zero. Subtraction starts from the first value (zero
    /// if null) and subtracts each later non-null one, e.g. 10, null, 3 gives 7. Any other method
    /// throws ArgumentOutOfRangeException.
    /// </summary>
    private decimal Calculate(CalculateMethod method, params decimal?[] values)
    {
        switch (method)
        {
            case CalculateMethod.Addition:
                return values.Where(value => value != null).Aggregate(0m, (current, value) => current + value.Value);
            case CalculateMethod.Subtraction:
                return values.Skip(1).Where(value => value != null).Aggregate(
                    values.First() ?? 0m, (current, value) => current - value.Value);
            default:
                throw new ArgumentOutOfRangeException(nameof(method), method, null);
        }
    }
}
