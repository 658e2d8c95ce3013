/*
 * Builds the data of two job graphs, cost age and hours, as flat lists of
 * JobCostAgeGraphVisualization entries. Each overload sends several sub-requests through
 * ResolveAsync with the job, period and booking result of the incoming request, awaiting them one
 * after another. It then turns the returned lines into entries whose GraphType tells which series
 * they belong to. Single-entry sections take the first matching line for their description and a
 * sum for their value. List sections add one entry per line, in the order the sub-request returned
 * them, and the result keeps the order of the sections below.
 */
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

public partial class DataVisualizationService
{
    /// <summary>
    /// The cost age graph of a job, built from prices, schedule, time, materials, purchases, open
    /// tasks, invoice proposals and future bookings, each from its own sub-request that takes the
    /// job as Id, not JobId.
    /// </summary>
    public async Task<List<JobCostAgeGraphVisualization>> Get(JobCostAgeGraphRequest request)
    {
        var result = new List<JobCostAgeGraphVisualization>();

        // The sub-requests up to the invoices all get the same job, FromDate, ToDate and
        // BookingResult, so a change to the period handling has to be made in each of them.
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

        // Future bookings carry no period, only the job and BookingResult, so this request does
        // not narrow that section by FromDate and ToDate.
        var futureBookingsResult = await ResolveAsync<List<JobCostAgeFutureBookingsVisualization>>(new JobCostAgeFutureBookingsRequest
        {
            Id = request.JobId,
            BookingResult = request.BookingResult
        });

        // Priser
        var totalPrice = pricesResult.Sum(x => x.Amount);

        // Both price entries start from the sum of all price lines. The description comes from the
        // first PriceCharged or PriceExpensed line and is null when no such line exists.
        result.Add(new JobCostAgeGraphVisualization()
        {
            GraphType = (int)JobGraphTypes.JobBookingsValue,
            Description = pricesResult.FirstOrDefault(x => x.PriceType == (int)ItemTypeEnums.PriceCharged)?.Description,
            Value = totalPrice
        });

        // VatPercentage is read from the first PriceExpensed line (0 when there is none), and the
        // value is totalPrice − totalPrice × (VAT/100 + 1); a total of 1000 with 25 percent VAT
        // gives 1000 − 1250 = −250, and no VAT gives 0.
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
        // Each time line gives its own booked entry, and the loop subtracts that line's Qty from
        // this sum again; what is left goes into the booked-on entry below.
        var totalTime = timeResult.Sum(x => x.Qty);
        foreach (var timeResu in timeResult)
        {
            // The description joins the line's description with its unit in brackets, so "Design"
            // with unit "Hours" gives "Design (Hours)"; a null part becomes empty in the
            // concatenation.
            result.Add(new JobCostAgeGraphVisualization()
            {
                GraphType = (int)JobGraphTypes.JobBookedValue,
                Description = timeResu.Description + " (" + timeResu.UnitName + ")",
                Value = timeResu.Qty
            });

            // Tid i Brugt på jobbet
            totalTime -= timeResu.Qty;
        }

        // The description takes the first TimeRegistrationInternal line and the unit of the first
        // time line of any kind; with no such lines both parts are empty and the text is just "
        // ()".
        result.Add(new JobCostAgeGraphVisualization()
        {
            GraphType = (int)JobGraphTypes.JobBookedOnValue,
            Description = timeResult.FirstOrDefault(x => x.ItemType == (int)ItemTypeEnums.TimeRegistrationInternal)?.Description + " (" + unitNameTime + ")",
            Value = totalTime
        });

        // Materiale
        foreach (var materialResult in materialsResult)
        {
            // One booked entry per material line with its unit, the same shape as the time lines.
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
            // Purchases follow the same pattern, one booked entry per line.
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
            // Open tasks are also JobBookedValue entries, so they sit in the same series as time,
            // materials and purchases.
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
            // Invoice proposals are the only JobBilledValue entries of this graph and keep their
            // description without a unit.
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

        // The list always holds the two price entries, the schedule, the booked-on time and the
        // future bookings entry, even when every sub-request returns nothing; their values are
        // then 0.
        return result;
    }

    /// <summary>
    /// The hours graph of a job, built from four sub-requests that take JobId: project hours, open
    /// tasks, cost lines and future bookings. It returns the same entry type as the cost age graph.
    /// </summary>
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

        // As in the cost age graph, future bookings get no FromDate or ToDate.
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
            // Open task lines are described by Description and Name and give Value, not Qty, as
            // their number.
            result.Add(new JobCostAgeGraphVisualization()
            {
                GraphType = (int)JobGraphTypes.JobBookedValue,
                Description = nonCompleteTasksResu.Description + " (" + nonCompleteTasksResu.Name + ")",
                Value = nonCompleteTasksResu.Value
            });
        }

        foreach (var costResu in costResult)
        {
            // Cost lines are the JobBilledValue entries here, one per line with its unit.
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

        // The project hours and future bookings entries are always present. The project hours
        // description is null when the price request returns no line.
        return result;
    }
}
