using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Dimension.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Visualization;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Job.Visualization;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization;

namespace WorkBook.DataVisualization.Module.Services;

[Authenticate]
public partial class DataVisualizationService : WorkBookService
{
    public async Task<List<TimeEntryEmployeeStatisticsVisualization>> Get(TimeEntryEmployeeStatisticsRequest request)
    {
        var resourceId = request.ResourceId ?? UserSession.UserId;
        var toDate = DateTime.Now.Date;
        var days = request.Days ?? (request.OnlyWeek ? 7 : 30);

        var fromDate = toDate.AddDays(-days);
        var lastDayOfPreviousPeriod = toDate.AddDays(-1);
        return await GetTimeEntryEmployeeStatistics(resourceId, fromDate, lastDayOfPreviousPeriod);
    }

    private async Task<List<TimeEntryEmployeeStatisticsVisualization>> GetTimeEntryEmployeeStatistics(int resourceId, DateTime fromDate, DateTime toDate)
    {
        var statList = (await GetBaseStatistics(resourceId, fromDate, toDate)).ToList();
        var standardHours = await GetStandardHours(resourceId, fromDate, toDate);
        var actualHours = statList.Sum(x => x.Hours);

        statList.AddRange(GetMissingHours(actualHours, standardHours));

        statList.AddRange(await GetProfit(resourceId, fromDate, toDate, actualHours, standardHours));

        return statList;
    }

    private async Task<IEnumerable<TimeEntryEmployeeStatisticsVisualization>> GetBaseStatistics(int resourceId, DateTime fromDate, DateTime toDate)
    {
        var stats = await GetCustomerTypeToHoursDictionary(resourceId, fromDate, toDate);

        return (await GetCustomerTypesButNotAll()).Select(type =>
        {
            return new TimeEntryEmployeeStatisticsVisualization
            {
                GraphType = 2,
                TypeId = type.Value,
                Description = type.Description,
                Hours = stats.TryGetValue((short)type.Value, out var stat) && stat.HasValue
                    ? stat.Value
                    : 0m
            };
        });
    }

    private async Task<Dictionary<short, decimal?>> GetCustomerTypeToHoursDictionary(int resourceId, DateTime fromDate, DateTime toDate)
    {
        return await Db.DictionaryAsync<short, decimal?>(GetBasicTimeEntryEmployeeStatisticsExpression(resourceId, fromDate, toDate)
            .GroupBy(x => x.Type)
            .Select(x => new { x.Type, Hours = Sql.Sum(x.Hours) }));
    }

    private SqlExpression<TimeRegDTO> GetBasicTimeEntryEmployeeStatisticsExpression(int resourceId, DateTime fromDate, DateTime toDate)
    {
        return Db.From<TimeRegDTO>()
            .Join<Job>((time, job) => time.JobId == job.Id)
            .Join<Job, CustomerProject>((job, proj) => job.ProjectId == proj.Id)
            .Join<CustomerProject, Customer>((proj, cust) => proj.ResourceId == cust.Id)
            .Where<TimeRegDTO>(x => x.ResourceId == resourceId && x.Hours != null)
            .Where(x => x.RegistrationDate >= fromDate && x.RegistrationDate <= toDate);
    }

    private IEnumerable<TimeEntryEmployeeStatisticsVisualization> GetMissingHours(decimal actualHours, decimal standardHours)
    {
        if (actualHours < standardHours)
        {
            yield return new TimeEntryEmployeeStatisticsVisualization
            {
                TypeId = 0,
                GraphType = 2,
                Hours = standardHours - actualHours,
                Description = GetMessage(MessageEnum.GenMisingHours, UserSession.InterfaceLCID)
            };
        }
    }

    private async Task<decimal> GetStandardHours(int resourceId, DateTime fromDate, DateTime toDate)
    {
        var standardHoursPerDate = new Dictionary<DateTime, decimal>();
        var currentDate = fromDate;
        decimal standardHours = 0;
        while (currentDate <= toDate)
        {
            foreach (var newStandardHours in from workWeek in GetWorkWeekStartFor(currentDate, toDate)
                     let workWeekStartWeekDay = workWeek.WeekDayStart ?? 0
                     from day in Enumerable.Range(workWeekStartWeekDay, workWeek.WeekDayEnd ?? (int)DayOfWeek.Saturday)
                     let date = workWeek.StartDate.Value.AddDays(day)
                     let weekDayWork = workWeek.WorkWeeks.FirstOrDefault(x => x.WeekDay == (WeekDayEnum)date.DayOfWeek)
                     select new
                     {
                         Date = date,
                         WeekDayWork = weekDayWork
                     }
                     into calendar
                     where // The calendar was not added. The date is a workday. The date is within range
                         !standardHoursPerDate.ContainsKey(calendar.Date) && calendar.WeekDayWork != null &&
                         calendar.Date >= fromDate && calendar.Date <= toDate
                     select calendar)
            {
                standardHours += newStandardHours.WeekDayWork.StandardHours ?? 0;
                standardHoursPerDate.Add(newStandardHours.Date, newStandardHours.WeekDayWork.StandardHours ?? 0);
            }

            currentDate = currentDate.AddDays(7);
        }

        return standardHours - await TryResolve<ICheckResourceOnClosedAbsence>().GetNumberOfHoursFromAbsenceInIntervalFor(Db, resourceId, fromDate, toDate);
    }

    private async Task<IEnumerable<TimeEntryEmployeeStatisticsVisualization>> GetProfit(int resourceId, DateTime fromDate, DateTime toDate, decimal actualHours, decimal standardHours)
    {
        var result = new List<TimeEntryEmployeeStatisticsVisualization>();
        var profit = await GetProfitTarget(resourceId, fromDate);
        var profitActualHours = await GetActualProfitHours(resourceId, fromDate, toDate);

        var nameList = await ResolveAsync<List<wbEnum>>(new WBEnumRequest
        {
            Id = WBEnumsEnum.EmployeWorkSchedulePartNames
        });

        result.Add(new TimeEntryEmployeeStatisticsVisualization
        {
            TypeId = 1,
            Description = nameList.FirstOrDefault(x => x.Value == 0).Description,
            GraphType = 1,
            Hours = profitActualHours
        });

        result.Add(new TimeEntryEmployeeStatisticsVisualization
        {
            TypeId = 0,
            Description = nameList.FirstOrDefault(x => x.Value == 1).Description,
            GraphType = 1,
            Hours = profit * standardHours
        });

        result.Add(new TimeEntryEmployeeStatisticsVisualization
        {
            TypeId = 0,
            Description = nameList.FirstOrDefault(x => x.Value == 2).Description,
            GraphType = 0,
            Hours = standardHours
        });

        result.Add(new TimeEntryEmployeeStatisticsVisualization
        {
            TypeId = 1,
            Description = nameList.FirstOrDefault(x => x.Value == 0).Description,
            GraphType = 0,
            Hours = actualHours
        });

        return result;
    }

    private async Task<decimal> GetProfitTarget(int resourceId, DateTime fromDate)
    {
        var query = Db.From<EmployeeHoursPrice>();

        query.Where(x => x.ValidFrom <= fromDate && x.EmployeeId == resourceId);
        query.OrderByDescending(x => x.ValidFrom);
        query.Take(1);
        query.Select(x => x.Profit);

        return await Db.ScalarAsync<decimal>(query);
    }

    private async Task<decimal> GetActualProfitHours(int resourceId, DateTime fromDate, DateTime toDate)
    {
        decimal? result = await Db.ScalarAsync<decimal?>(GetBasicTimeEntryEmployeeStatisticsExpression(resourceId, fromDate, toDate)
            .Where<TimeRegDTO>(x => x.IsInternal == false && x.IsCharged == true)
            .Select(x => Sql.Sum(x.Hours)));

        return result ?? 0;
    }

    private async Task<List<wbEnum>> GetCustomerTypesButNotAll()
    {
        var customerTypes = await ResolveAsync<List<wbEnum>>(new WBEnumRequest
        {
            Id = WBEnumsEnum.CustomerTypes
        });
        customerTypes.RemoveAt(0);
        return customerTypes;
    }

    public async Task<List<JobCostAgeGraphVisualization>> Get(JobCostAgeGraphRequest request)
    {
        var result = new List<JobCostAgeGraphVisualization>();

        var pricesResult = await ResolveAsync<List<JobCostAgePriceVisualization>>(new JobCostAgePriceRequest
        {
            Id = request.JobId,
            FromDate = request.FromDate,
            ToDate = request.ToDate,
            BookingResult = request.BookingResult
        });

        var scheduleResult = await ResolveAsync<List<JobCostAgeScheduleVisualization>>(new JobCostAgeScheduleRequest
        {
            Id = request.JobId,
            FromDate = request.FromDate,
            ToDate = request.ToDate,
            BookingResult = request.BookingResult
        });

        var timeResult = await ResolveAsync<List<JobCostAgeTimeVisualization>>(new JobCostAgeTimeRequest
        {
            Id = request.JobId,
            FromDate = request.FromDate,
            ToDate = request.ToDate,
            BookingResult = request.BookingResult
        });

        var materialsResult = await ResolveAsync<List<JobCostAgeMaterialsVisualization>>(new JobCostAgeMaterialsRequest
        {
            Id = request.JobId,
            FromDate = request.FromDate,
            ToDate = request.ToDate,
            BookingResult = request.BookingResult
        });

        var purchasesResult = await ResolveAsync<List<JobCostAgePurchasesVisualization>>(new JobCostAgePurchasesRequest
        {
            Id = request.JobId,
            FromDate = request.FromDate,
            ToDate = request.ToDate,
            BookingResult = request.BookingResult
        });

        var nonCompleteTasksResult = await ResolveAsync<List<JobCostAgeNonCompletedTasksVisualization>>(new JobCostAgeNonCompletedTasksRequest
        {
            Id = request.JobId,
            FromDate = request.FromDate,
            ToDate = request.ToDate,
            BookingResult = request.BookingResult
        });

        var invoicesResult = await ResolveAsync<List<JobCostAgeInvoiceVisualization>>(new JobCostAgeInvoiceRequest
        {
            Id = request.JobId,
            FromDate = request.FromDate,
            ToDate = request.ToDate,
            BookingResult = request.BookingResult
        });

        var futureBookingsResult = await ResolveAsync<List<JobCostAgeFutureBookingsVisualization>>(new JobCostAgeFutureBookingsRequest
        {
            Id = request.JobId,
            BookingResult = request.BookingResult
        });

        // Priser
        var totalPrice = pricesResult.Sum(x => x.Amount);

        result.Add(new JobCostAgeGraphVisualization()
        {
            GraphType = (int)JobGraphTypes.JobBookingsValue,
            Description = pricesResult.FirstOrDefault(x => x.PriceType == (int)ItemTypeEnums.PriceCharged)?.Description,
            Value = totalPrice
        });

        result.Add(new JobCostAgeGraphVisualization()
        {
            GraphType = (int)JobGraphTypes.JobBookingsValue,
            Description = pricesResult.FirstOrDefault(x => x.PriceType == (int)ItemTypeEnums.PriceExpensed)?.Description,
            Value = totalPrice - totalPrice * (((pricesResult.FirstOrDefault(x => x.PriceType == (int)ItemTypeEnums.PriceExpensed)?.VatPercentage ?? 0) / 100) + 1)
        });

        // Skema
        result.Add(new JobCostAgeGraphVisualization()
        {
            GraphType = (int)JobGraphTypes.JobBookedValue,
            Description = scheduleResult.FirstOrDefault(x => x.ItemType == (int)ItemTypeEnums.Schedule)?.UnitName,
            Value = scheduleResult.FirstOrDefault(x => x.ItemType == (int)ItemTypeEnums.Schedule)?.Qty ?? 0
        });

        // Tid
        var unitNameTime = timeResult.FirstOrDefault()?.UnitName;
        var totalTime = timeResult.Sum(x => x.Qty);
        foreach (var timeResu in timeResult)
        {
            result.Add(new JobCostAgeGraphVisualization()
            {
                GraphType = (int)JobGraphTypes.JobBookedValue,
                Description = timeResu.Description + " (" + timeResu.UnitName + ")",
                Value = timeResu.Qty
            });

            // Tid i Brugt på jobbet
            totalTime -= timeResu.Qty;
        }

        result.Add(new JobCostAgeGraphVisualization()
        {
            GraphType = (int)JobGraphTypes.JobBookedOnValue,
            Description = timeResult.FirstOrDefault(x => x.ItemType == (int)ItemTypeEnums.TimeRegistrationInternal)?.Description + " (" + unitNameTime + ")",
            Value = totalTime
        });

        // Materiale
        foreach (var materialResult in materialsResult)
        {
            result.Add(new JobCostAgeGraphVisualization()
            {
                GraphType = (int)JobGraphTypes.JobBookedValue,
                Description = materialResult.Description + " (" + materialResult.UnitName + ")",
                Value = materialResult.Qty
            });
        }

        // Indkøb
        foreach (var purchasesResu in purchasesResult)
        {
            result.Add(new JobCostAgeGraphVisualization()
            {
                GraphType = (int)JobGraphTypes.JobBookedValue,
                Description = purchasesResu.Description + " (" + purchasesResu.UnitName + ")",
                Value = purchasesResu.Qty
            });
        }

        // Ikke Afsluttede opgaver
        foreach (var nonCompleteTasksResu in nonCompleteTasksResult)
        {
            result.Add(new JobCostAgeGraphVisualization()
            {
                GraphType = (int)JobGraphTypes.JobBookedValue,
                Description = nonCompleteTasksResu.Description + " (" + nonCompleteTasksResu.UnitName + ")",
                Value = nonCompleteTasksResu.Qty
            });
        }

        // Fakturerings Forslag
        foreach (var invoicesResu in invoicesResult)
        {
            result.Add(new JobCostAgeGraphVisualization()
            {
                GraphType = (int)JobGraphTypes.JobBilledValue,
                Description = invoicesResu.Description,
                Value = invoicesResu.Qty
            });
        }

        // Forfremtidige bookinger på jobbet
        result.Add(new JobCostAgeGraphVisualization()
        {
            GraphType = (int)JobGraphTypes.JobFutureBookingsOnValue,
            Description = "Future bookings on the job (" + futureBookingsResult.FirstOrDefault()?.UnitName + ")",
            Value = futureBookingsResult.Sum(x => x.Qty)
        });

        return result;
    }

    public async Task<List<JobCostAgeGraphVisualization>> Get(JobHoursGraphRequest request)
    {
        var result = new List<JobCostAgeGraphVisualization>();

        var pricesResult = await ResolveAsync<List<JobHoursPriceVisualization>>(new JobHoursPriceRequest
        {
            JobId = request.JobId,
            FromDate = request.FromDate,
            ToDate = request.ToDate,
            BookingResult = request.BookingResult
        });

        var nonCompleteTasksResult = await ResolveAsync<List<JobHoursNonCompletedVisualization>>(new JobHoursNonCompletedRequest
        {
            JobId = request.JobId,
            FromDate = request.FromDate,
            ToDate = request.ToDate,
            BookingResult = request.BookingResult
        });

        var costResult = await ResolveAsync<List<JobHoursCostVisualization>>(new JobHoursCostRequest
        {
            JobId = request.JobId,
            FromDate = request.FromDate,
            ToDate = request.ToDate,
            BookingResult = request.BookingResult
        });

        var futureBookingsResult = await ResolveAsync<List<JobHoursFutureBookingsVisualization>>(new JobHoursFutureBookingsRequest
        {
            JobId = request.JobId,
            BookingResult = request.BookingResult
        });

        // Timer fra Projektet
        result.Add(new JobCostAgeGraphVisualization()
        {
            GraphType = (int)JobGraphTypes.JobBookedValue,
            Description = pricesResult.FirstOrDefault()?.Description,
            Value = pricesResult.Sum(x => x.Qty)
        });

        // Ikke Afsluttede opgaver
        foreach (var nonCompleteTasksResu in nonCompleteTasksResult)
        {
            result.Add(new JobCostAgeGraphVisualization()
            {
                GraphType = (int)JobGraphTypes.JobBookedValue,
                Description = nonCompleteTasksResu.Description + " (" + nonCompleteTasksResu.Name + ")",
                Value = nonCompleteTasksResu.Value
            });
        }

        foreach (var costResu in costResult)
        {
            result.Add(new JobCostAgeGraphVisualization()
            {
                GraphType = (int)JobGraphTypes.JobBilledValue,
                Description = costResu.Description + " (" + costResu.UnitName + ")",
                Value = costResu.Qty
            });
        }

        // fremtidige bookinger på jobbet
        result.Add(new JobCostAgeGraphVisualization()
        {
            GraphType = (int)JobGraphTypes.JobFutureBookingsOnValue,
            Description = "Future bookings on the job (Hour)",
            Value = futureBookingsResult.Sum(x => x.Qty)
        });

        return result;
    }
}
