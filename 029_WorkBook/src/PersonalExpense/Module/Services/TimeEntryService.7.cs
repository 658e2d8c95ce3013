/*
 * Handles time-entry rows for an authenticated user: deleting a row, copying rows to another task
 * and activity, patching a row field by field, and building activity lists, allowed-entry checks,
 * monthly capacity summaries and outgoing messages from entries. The write paths follow one
 * pattern: they call ValidateAccess on the row id and throw UnauthorizedAccessException on
 * failure, then hand the actual changes to internal requests posted through the service pipeline.
 * Patch uses TimeEntryJobChange and CanEditWithoutHoursReset to decide which internal requests
 * run. It ends by logging the row as it is re-read after all changes.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
// using WorkBook.PersonalExpense.DataAccess.Interfaces; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.ResidentialProjects; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Resources; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Reports; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeEntry; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Project; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
// using WorkBook.Shared.ServiceModel.DTO.ResidentialProjects; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
// using WorkBook.Shared.ServiceModel.Requests.Shared; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Response; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Response.FinanceAdministration; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Utility; (namespace held by no part)
// using WorkBook.Logic.Polymorphic.Job; (namespace held by no part)
// using WorkBook.Logic.Integration.Email; (namespace held by no part)
// using WorkBook.Logic.Polymorphic.Communication; (namespace held by no part)
// using WorkBook.Logic.Serialize.Csv; (namespace held by no part)

namespace WorkBook.PersonalExpense.Module.Services;

/// <summary>
/// Service to handle Time Entries for employees
/// </summary>
[Authenticate]
[RequiredPermission]
public partial class TimeEntryService : WorkBookService
{
    /// <summary>
    /// Delete TimeRow
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    /// <exception cref="UnauthorizedAccessException"></exception>
    public async Task Any(TimeEntryDeleteRequest request)
    {
        // Access is checked before anything is read or written, so a refused caller leaves the row
        // untouched.
        if (!ValidateAccess(request.Id))
        {
            throw new UnauthorizedAccessException("Ingen tilgang");
        }

        // The row is removed by id without being loaded first.
        Delete<TimeRegDTO>.ById(request.Id);
    }

    /// <summary>
    /// Add/copy rows with a new task and activity to another day
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    /// <exception cref="UnauthorizedAccessException"></exception>
    public async Task Any(TimeEntryChangeActivityAndTaskRequest request)
    {
        if (!ValidateAccess(request.TimeRegId))
        {
            throw new UnauthorizedAccessException("Ingen tilgang");
        }

        // Rows that do not exist are simply absent from the list.
        var entries = Query<TimeRegDTO>.ByIds(request.TimeRegId).ToList();

        // With no rows found, the method returns without creating anything.
        if (entries.Count == 0) return;

        // The toggle picks one behaviour for the whole call. When it is on, the request's
        // ActivityId is used and the new registrations carry no hours or descriptions. When it is
        // off, the first row's ActivityId is kept and each row's hours and texts are carried over.
        var xToggleT512503 = ToggleFeatures.IsFeatureActive(Toggle.T512503);

        // Example: request ActivityId 7 and first row ActivityId 3 gives 7 with the toggle on and
        // 3 with it off. With the toggle on and no ActivityId in the request, the value is null,
        // which also sets ForceUseActivity to false below.
        var activtyId = xToggleT512503 ? request.ActivityId : entries[0].ActivityId;

        // The first row's sequence number is passed to every registration created in the loop.
        int? seqNo = entries[0].SequenceNumber;

        // Only when the first row has no sequence number and the toggle is off is an empty
        // task-week line created first. The int it returns becomes the shared sequence number.
        // With the toggle on, a null sequence number stays null.
        if (seqNo == null && !xToggleT512503)
        {
            seqNo = await ResolveAsync<int>(new TimeRegistrationAddTaskWeek()
            {
                EmployeeId = entries[0].ResourceId,
                JobId = entries[0].JobId,
                TaskId = request.TaskId ?? entries[0].TaskId,
                Date = entries[0].RegistrationDate,
                ActivityId = activtyId
            });
        }

        foreach (var entry in entries)
        {
            // Skips a row whose registration date already occurred on an earlier row in the list,
            // so at most one registration is made per date. Example: rows dated Monday, Tuesday,
            // Monday produce two registrations, and the second Monday row is ignored.
            if (entries.TakeWhile(x => !ReferenceEquals(x, entry)).Any(x => x.RegistrationDate == entry.RegistrationDate))
            {
                continue;
            }

            decimal? hours = null;
            string description = null;
            string internalDescription = null;

            if (xToggleT512503)
            {
                // With the toggle on, the in-memory row is updated. It is not saved here; its
                // TaskId is only read again for the request below.
                entry.ActivityId = activtyId;
                entry.TaskId = request.TaskId ?? entry.TaskId;
            }
            else
            {
                hours = entry.Hours;
                description = entry.Description;
                internalDescription = entry.InternalDescription;
            }            

            // SkipAutoSum is set on every call. ForceUseActivity is true exactly when an activity
            // id is present.
            await ResolveAsync<int>(new TimeRegistrationAddTaskWeek()
            {
                EmployeeId = entry.ResourceId,
                JobId = entry.JobId,
                TaskId = request.TaskId ?? entry.TaskId,
                ActivityId = activtyId,
                RegisteredHours = hours,
                Date = entry.RegistrationDate,
                RegisteredDescription = description,
                InternalDescription = internalDescription,
                Billable = entry.Billable,
                TariffId = entry.TariffId,
                SkipAutoSum = true,
                ForceUseActivity = activtyId.HasValue,
                SequenceNumber = seqNo
            });
        }
    }

    /// <summary>
    /// Register hours on time timesheet entry
    /// </summary>
    /// <param name="po"></param>
    /// <returns></returns>
    /// <exception cref="UnauthorizedAccessException"></exception>
    /// <exception cref="Exception"></exception>
    public async Task Patch(IPatchDataObject<TimeRegDTO> po)
    {
        // Same access rule as the other write paths: the check runs before any change is posted.
        if (!ValidateAccess(po.Current.Id))
        {
            throw new UnauthorizedAccessException("Ingen tilgang");
        }

        // The task and the employee are looked up from the incoming values. Either may be missing,
        // so later uses go through null-conditional access.
        var task = Query<TaskDTO>.ById(po.Current.TaskId);

        var employee = Query<Employee>.ById(po.Current.ResourceId);

        // A task whose job differs from the row's job sends the patch through TimeEntryJobChange.
        // That method can alter po before the property checks below run.
        if(task != null && task.JobId != po.Current.JobId)
        {
            po = await TimeEntryJobChange(po, task);
        }

        // Each modified property gets its own internal request, in the order task, description,
        // activity, hours. A patch touching several fields therefore posts several requests.
        if (po.IsPropertyModified(x => x.TaskId))
        {
            await Post(new TimeEntryChangeTaskInternalRequest()
            {
                UserId = UserSession.UserId,
                SequenceNumber = po.Current.SequenceNumber,
                RecordId = po.Current.Id,
                TaskId = po.Current.TaskId
            });
        }

        int editDescWithoutResetting = 0;
        // Description changes are written only when CanEditWithoutHoursReset allows it. Otherwise
        // this method does not write the new texts.
        if (po.IsPropertyModified(x => x.Description) || po.IsPropertyModified(x => x.InternalDescription))
        {
            if (await CanEditWithoutHoursReset(po.Current))
            {
                editDescWithoutResetting = 1;
                await Post(new TimeEntryUpdateDescriptionInternalRequest()
                {
                    UserId = UserSession.UserId,
                    RecordId = po.Current.Id,
                    Description = po.Current.Description,
                    InternalDescription = po.Current.InternalDescription
                });
            }            
        }

        // Records whether an activity change was posted. The value is forwarded as
        // AllowActivityChange in the activity log.
        int allowActivityChange = 0;
        if (po.IsPropertyModified(x => x.ActivityId))
        {
            allowActivityChange = 1;
            await Post(new TimeEntryChangeActivityInternalRequest()
            {
                UserId = UserSession.UserId,
                RecordId = po.Current.Id,
                ActivityId = po.Current.ActivityId                
            });
        }


        if (po.IsPropertyModified(x => x.Hours))
        {
            bool DoRoundHours = true;

            // A fraction rule of 0 for the row's tariff turns rounding off, and a missing tariff
            // is looked up as 0. If the original hours were then whole, the new value is converted
            // to an integer. Convert.ToInt32 rounds to nearest with ties to even, so 2.5 becomes 2
            // and 3.5 becomes 4. Null original hours fail the whole-number test.
            if(DataAccess.TariffActivity.GetTariffActivityAllowTimeEntryFractionRule(po.Current.TariffId.GetValueOrDefault()) == 0)
            {
                DoRoundHours = false;

                if(po.Original.Hours % 1 == 0)
                {
                    po.Current.Hours = Convert.ToInt32(po.Current.Hours);
                }
            }
            // The hours request receives the value as it may have been converted above, together
            // with the rounding choice.
            await Post(new TimeEntryUpdateHoursInternalRequest()
            {
                UserId = UserSession.UserId,
                RecordId = po.Current.Id,
                Hours = po.Current.Hours,
                Updated = false,
                OverrideHoursRemain = null,
                Traffic = false,
                RoundHours = DoRoundHours
            });
        }       

        // The row is re-read after all internal requests so the log holds the stored state rather
        // than the patch input.
        var data = Query<TimeRegDTO>.ById(po.Current.Id);

        // CompanyId comes from the task, so it is null when the task was not found. The row is
        // serialised as CSV into Json.
        Query.Resolver().Post(new ActivityLog()
        {
            Area = ActivityLogAreaType.TimeEntry,
            TaskId = po.Current.TaskId,
            CompanyId = task?.CompanyId,
            ResourceId = po.Current.ResourceId,
            Action = "Endret",
            Json = CsvExport.Csv<TimeRegDTO>(new TimeRegDTO[] { data }),
            ActionType = "Patch",
            Description = $"Timeføring for {employee?.Name}.",
            AllowActivityChange = allowActivityChange == 1
        });
    }

    /// <summary>
    /// Checks if sent task belongs to sent project
    /// </summary>
    /// <param name="po"></param>
    /// <param name="task"></param>
    /// <returns></returns>
    /// <exception cref="ArgumentException"></exception>
    private async Task<IPatchDataObject<TimeRegDTO>> TimeEntryJobChange(IPatchDataObject<TimeRegDTO> po, TaskDTO task)
    {
        // The task change is posted first. If the row's job still differs from the task's job
        // afterwards, a plain Exception is thrown. The ArgumentException handler below does not
        // catch it, so it reaches Patch's caller.
        try
        {
            await Post(new TimeEntryChangeTaskInternalRequest()
            {
                UserId = UserSession.UserId,
                SequenceNumber = po.Current.SequenceNumber,
                RecordId = po.Current.Id,
                TaskId = po.Current.TaskId
            });

            if (task.JobId != po.Current.JobId)
            {
                throw new Exception("Prosjekt og oppgave matcher ikke");
            }
        }
        catch (ArgumentException ex)
        {
            // For an ArgumentException with exactly this message, the stored ActivityId and TaskId
            // are cleared, with the write conditioned through IfOriginalEqualsClientValue on the
            // patch object. The task change is then posted again. Any other ArgumentException is
            // rethrown unchanged.
            if (ex.Message == "Activity not linked to、 Project")
            {                
                Patch<TimeRegDTO>.ById(po.Current.Id, new { ActivityId = (int?)null, TaskId = (int?)null })
                      .IfOriginalEqualsClientValue(po);
                // Patch continues with this po, so its later property checks see ActivityId 0
                // rather than null.
                po.Current.ActivityId = 0;

                await Post(new TimeEntryChangeTaskInternalRequest()
                {
                    UserId = UserSession.UserId,
                    SequenceNumber = po.Current.SequenceNumber,
                    RecordId = po.Current.Id,
                    TaskId = po.Current.TaskId
                });            
            }
            else
            {
                throw;
            }
        }
        // The same patch object is returned, possibly with values changed in place.
        return po;
    }

    /// <summary>
    /// Query for getting activities for time entry, based on project/activity access in this time entry.
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<ActivityVisualizationResponse> Get(ActivityVisualizationRequest request)
    {
        // Without an activity id, an empty response is returned and no query is run.
        if (!request.ActivityId.HasValue)
        {
            return new ActivityVisualizationResponse();
        }

        // Matches activities on CompanyActivityNr, not on Id, in a single page of up to 10000 rows
        // sorted by CompanyActivityNr in descending order.
        return await Query<Activity, TimeEntryActivityVisualization>().Select(x => new TimeEntryActivityVisualization
        {
            Description = x.Description,
            Id = x.Id,
            CompanyActivityNr = x.CompanyActivityNr,
            TaskId = x.TaskId
        }).WithPagination(new PaginatedRequest(1, 10000, new Sort("CompanyActivityNr", SortDirection.Descending)))
          .WithSearchQuery(x => x.CompanyActivityNr == request.ActivityId.Value);
    }

    /// <summary>
    /// Service for visualization from logic for allowed rows in Time Entry. 
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<TimeEntryAllowedResponse> GetTimeEntryAllowed(TimeEntryAllowedRequest request)
    {
        // Starts from the visualisation computed by TimeEntryAllowed, then narrows each check in
        // place. The same list becomes the response data.
        var checks = MapToDTO<TimeEntryAllowedVisualizationResponse, TimeEntryAllowedVisualization>(await TimeEntryAllowed.GetVisualization(request));

        // CompanyId must name an existing company, because its Id is read when the activity query
        // runs.
        var temp_company = Query<Company>.ById(request.CompanyId);

        var activitiesFromCompanyId = Query.Activities<CompanyActivity>(require: q => q
        .Where(x => x.CompanyId == temp_company.Id)).ToList();

        for (int i = 0; i < checks.Count; i++)
        {
            // True when the resource has at least one employee-company link. One query runs per
            // check.
            checks[i].MissingRateEmployees = Query.EmployeeCompanies<EmployeeCompany>(require: q => q
            .Where(x => x.EmployeeId == checks[i].ResourceId)).Count() > 0;

            /// Only details with difference
            if (checks[i].DetailsDifference != null && checks[i].ResourceId != null)
            {
                // Keeps only the detail rows whose Element compares equal to this check.
                checks[i].DetailsDifference = checks[i].DetailsDifference.Where(x => x.Element == checks[i]).ToList();
            }

            /// Only items with registration & project scope
            if (checks[i].ItemsDifference != null)
            {
                // Keeps items that have a registration and belong to this check's task.
                checks[i].ItemsDifference = checks[i].ItemsDifference.Where(x => x.HasRegistration && x.ActivityTaskId == checks[i].TaskId).ToList();
            }

            /// Only days with project scope
            checks[i].Week.Days = checks[i].Week.Days.Where(x => activitiesFromCompanyId.Any(y => y.TaskId == x.TaskId)).ToList();

            /// User got employee resourceId with employee access
            if (checks[i].DetailsProject != null)
            {
                // The allowed-resource list is queried again for each check that has project
                // details. A check whose resource is not in that list keeps its project details
                // unfiltered, because continue skips the filter below.
                var resources = Query.ResourceAccessAllowedIds<ResourceAccessDTO>().ToList();

                if (resources.Any(x => x.ResourceId == checks[i].ResourceId) == false)
                {
                    continue;
                }
                /// Only project and employee with user access
                checks[i].DetailsProject = checks[i].DetailsProject.Where(x => x.ResourceId == checks[i].ResourceId
                && resources.Any(y => y.ResourceId == x.ProjectManagerResourceId) == true).ToList();
            }
        }

        // Only whether these are null matters below: both must be non-null for a day to count as
        // inside a default period.
        var earliestDate = checks.Min(x => x.Week.LatestApprovedWeek);

        var latestDate = checks.Max(x => x.Week.LatestApprovedWeek);

        // The HashSet collapses repeated company ids, and checks without a company are left out.
        var companyIds = new HashSet<int>();

        var financePeriodDatesSearchQuery = new FinancePeriodDatesSearchQuery();

        checks.ForEach(x =>
        {
            if (x.CompanyId.HasValue)
            {
                companyIds.Add(x.CompanyId.Value);
            }
        });

        // Soll periods are limited to the previous calendar year, taken from the local clock, and
        // to companies seen in the checks. Default periods are loaded for every company and year.
        var financePeriodDatesSoll = Query.FinancePeriods<FinancePeriod>(require: q => q.Where(x => x.Type == PeriodYearType.SollCalcFinancePeriod && x.Year == DateTime.Now.Year - 1 && companyIds.Contains(x.CompanyId))).Select(x =>
        new FinancePeriodDatesSearchQuery { PeriodYearType = x.Type, CompanyId = x.CompanyId, StartDate = x.StartDate, EndDate = x.EndDate, Year = x.Year }).ToList();

        var financePeriodDatesDefault = Query.FinancePeriods<FinancePeriod>(require: q => q.Where(x => x.Type == PeriodYearType.Default)).Select(x =>
        new FinancePeriodDatesSearchQuery { PeriodYearType = x.Type, CompanyId = x.CompanyId, StartDate = x.StartDate, EndDate = x.EndDate, Year = x.Year }).ToList();

        // Dates is always a list here, so the bool cast below does not meet a null.
        financePeriodDatesSearchQuery.Dates = financePeriodDatesSoll.Concat(financePeriodDatesDefault).ToList();

        // A check's last day that lies past its company's Soll period EndDate is moved back to
        // that EndDate. Only the Date of that last day changes.
        if (companyIds.Count > 0 && (bool)financePeriodDatesSearchQuery.Dates?.Any(x => x.PeriodYearType == PeriodYearType.SollCalcFinancePeriod))
        {
            foreach (var check in checks)
            {
                // FirstOrDefault takes the first matching Soll period, so if a company has
                // several, only one is used.
                var company = financePeriodDatesSearchQuery.Dates.FirstOrDefault(x => x.CompanyId == check.CompanyId && x.PeriodYearType == PeriodYearType.SollCalcFinancePeriod);

                if (company != null)
                {
                    if (check.Week.Days.Any())
                    {
                        if (check.Week.Days.Last().Date > company.EndDate)
                        {
                            check.Week.Days.Last().Date = Convert.ToDateTime(company.EndDate);
                        }
                    }
                }
            }
        }

        // Any with ?. yields a nullable bool that is null only when Dates is null. Since Dates was
        // just assigned, the block below runs whether or not a default period exists.
        var financePeriodDates = financePeriodDatesSearchQuery.Dates?.Any(x => x.PeriodYearType == PeriodYearType.Default);

        if (financePeriodDates != null)
        {
            // True when some day of some check lies within its company's first default period and
            // both approved-week bounds are non-null. Only when no such day exists is each check
            // that has a default period and at least one day marked as UnapprovedPeriod, with its
            // first and last days clamped into that period.
            var financePeriodDateWithStartAndEndDate = checks.Any(x => x.Week.Days.Any(y =>
            financePeriodDatesSearchQuery.Dates.FirstOrDefault(z => x.CompanyId == z.CompanyId
            && z.PeriodYearType == PeriodYearType.Default)?.StartDate <= y.Date
            && financePeriodDatesSearchQuery.Dates.FirstOrDefault(z => x.CompanyId == z.CompanyId
            && z.PeriodYearType == PeriodYearType.Default)?.EndDate >= y.Date) && earliestDate != null && latestDate != null == true);

            if (!financePeriodDateWithStartAndEndDate)
            {
                checks.ForEach(x =>
                {
                    var financePeriod = financePeriodDatesSearchQuery.Dates.FirstOrDefault(y => y.CompanyId == x.CompanyId && y.PeriodYearType == PeriodYearType.Default);

                    if (financePeriod != null)
                    {
                        if (x.Week.Days.Any())
                        {
                            x.UnapprovedPeriod = true;

                            if (x.Week.Days.First().Date < financePeriod.StartDate)
                            {
                                x.Week.Days.First().Date = Convert.ToDateTime(financePeriod.StartDate);
                            }

                            if (x.Week.Days.Last().Date > financePeriod.EndDate)
                            {
                                x.Week.Days.Last().Date = Convert.ToDateTime(financePeriod.EndDate);
                            }
                        }
                    }
                });
            }
        }
        // TotalPages is fixed at 0. The whole list is returned unpaged.
        var result = new TimeEntryAllowedResponse
        {
            Data = checks,
            TotalPages = 0
        };

        return result;
    }

    /// <param name="request"></param>
    /// <returns></returns>
    /// <exception cref="InvalidOperationException"></exception>
    public async Task<CapacityDaySummaryResponse> Get(CapacityDaySummaryRequest request)
    {
        // A missing CurrentDate falls back to default(DateTime), so the range is built from
        // DateTime.MinValue. DateUtil supplies both bounds.
        var startDate = DateUtil.GetStartOfCurrentMonth(request.CurrentDate.GetValueOrDefault());
        var endDate = DateUtil.GetEndOfCurrentMonth(request.CurrentDate.GetValueOrDefault());

        var result = await Post(new TimeEntryCapacityDaySummaryRequest()
        {
            StartDate = startDate,
            EndDate = endDate,
            ResourceId = request.ResourceId,
            CompanyId = request.CompanyId,
            AvailabilityRequired = request.AvailabilityRequired
        });

        // An empty day list is treated as an error and throws InvalidOperationException with no
        // message, instead of returning an empty summary.
        if (result.Days.Count <= 0)
        {
            throw new InvalidOperationException();
        }

        return new CapacityDaySummaryResponse()
        {
            Result = result,
            Total = result.Days.Count
        };
    }

    /// <summary>
    /// Check if time entry row can be edited without changing hours remaining manual. 
    /// </summary>
    /// <param name="timeRegDTO"></param>
    /// <returns></returns>
    private async Task<bool> CanEditWithoutHoursReset(TimeRegDTO timeRegDTO)
    {
        // A null result from the mapping counts as allowed, so description edits go through unless
        // it returns false.
        var result = new CanEditWithoutManualHoursReset().ExecuteMap(timeRegDTO) ?? true;

        return result;
    }

    /// <summary>
    /// Send email / SMS from time entries. With no pattern, use standard. With pattern use specified template. 
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task Get(SendCommFromTimeEntryRequest request)
    {
        // Ids is turned into a list and passed together with the optional PatternId to the mail
        // repository, which does the sending.
        await repo.Mail.SendCommunicationFromTimeEntryAsync(request.Ids.ToList(), request.PatternId);
    }
}
