/*
 * Answers a set of authenticated ServiceStack Get requests, each returning the data for one
 * visualization, read through DependencyAccessor. Most handlers pass data-access results straight
 * through, some after filtering or sorting. The customer, customer type and job time-entry
 * checklist summaries follow one pattern: fetch time rows and capacities for the date range, merge
 * rows per key and day, add a row for every missing day, then compute capacity usage through
 * getCapacity. The checklist handler builds a day-by-day condensed series from capacities, time
 * registrations, custom calendar results and the employee calendar, using the over/undershoot
 * helpers with a threshold of 37.
 */
namespace WorkBook.FollowUp.Module.Services.Visualization
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    // using WorkBook.Common.Interfaces; (namespace held by no part)
    using WorkBook.RestEngine;
    using WorkBook.Shared.DataAccess.Enums;
    using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
    using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
    using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
    using WorkBook.Shared.ServiceModel.Interfaces;
    using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;

    using ServiceStack;

    [Authenticate]
    public partial class FollowUpVisualization : WorkBookService
    {
        #region Dependencies
        /// <summary>
        /// Public and settable so ServiceStack's IoC can inject it; every handler reads its data
        /// through it, so it must be set before any Get runs.
        /// </summary>
        public IFollowUpDependencyAccessor DependencyAccessor { get; set; }
        #endregion

        
        #region Methods
        public List<MonthlyTALRATORAdjustmentVisualization> Get(MonthlyTALRATORAdjustmentVisualizationRequests request)
        {
            var results = this.DependencyAccessor.FollowUpDataAccess.GetMonthlyTALRATORAdjustmentVisualization(request.EmployeeId);
            // Rows with a zero AdjustedContributionRate are dropped, and the rest are sorted
            // newest first.
            return results.Where(x => x.AdjustedContributionRate != 0).OrderByDescending(x => x.Date).ToList();
        }

        public List<OpenPurchaseOrderApproversVisualization> Get(OpenPurchaseOrderApproversVisualizationRequests request)
        {
            // Turns the Ids string into integers with ToCsvList and wraps each one as a request
            // item, so the data access gets one item per id.
            var requests = request.Ids.ToCsvList<int>().Select(x => new OpenPurchaseOrderApproversVisualizationRequest { Id = x }).ToArray();
            return this.DependencyAccessor.FollowUpDataAccess.GetOpenPurchaseOrderApproversVisualization(requests);
        }

        public List<JobInvoicesReadyForPrintVisualization> Get(JobInvoicesReadyForPrintVisualizationRequests request)
        {
            List<JobInvoicesReadyForPrintVisualization> results = this.DependencyAccessor.FollowUpDataAccess.GetJobInvoicesReadyForPrintVisualization();
            // Sorted by job, and within a job by newest invoice date first.
            return results.OrderBy(x => x.JobId).ThenByDescending(x => x.InvoiceDate).ToList();
        }

        public FollowUpTimeEntryChecklistVisualization Get(FollowUpTimeEntryChecklistVisualizationRequest request)
        {
            // Delegates to the private builder, which assembles the condensed daily series.
            return FollowUpTimeEntryChecklistVisualization(request);
        }

        public List<FollowUpTimeEntryChecklistCustomerSummaryVisualizationItemHolder> Get(FollowUpTimeEntryChecklistCustomerRequests request)
        {
            // Raw time rows for the filter; these objects are changed in place below, since merged
            // totals are written into the first row of each day.
            var timeRegData = this.DependencyAccessor.FollowUpDataAccess.GetFollowUpTimeEntryChecklistCustomerSummaryVisualization(request.EmployeeId, request.CustomerId, request.StartDate, request.EndDate).ToList();

            // Capacities for every resource in the range; getCapacity later picks each row's
            // employee and day out of this list.
            var capacityData = this.DependencyAccessor.ResourceDataAccess.GetCapacitiesBetweenDatesAsList(request.StartDate, request.EndDate).ToList();

            bool hasJobs = timeRegData.IsAny();

            // With no time rows the response is null rather than an empty list, even though
            // capacities were already loaded.
            if (!hasJobs)
            {
                return null;
            }

            // One holder per distinct CustomerId, each with an empty Details list that the next
            // step fills.
            var results = timeRegData.Select(x => x.CustomerId).Distinct().Select(x => new FollowUpTimeEntryChecklistCustomerSummaryVisualizationItemHolder { CustomerId = x, Details = new List<FollowUpTimeEntryChecklistCustomerSummaryVisualization>() }).ToList();

            results.ForEach(i =>
               {
                   // Rows of this customer grouped by exact RegistrationDate; each group becomes
                   // one Details entry.
                   foreach (var tmp in timeRegData.Where(x => x.CustomerId == i.CustomerId).ToList().GroupBy(x => x.RegistrationDate))
                   {
                       FollowUpTimeEntryChecklistCustomerSummaryVisualization result = null;
                       foreach (FollowUpTimeEntryChecklistCustomerSummaryVisualization x in tmp)
                       {
                           if (result == null)
                           {
                               // The first row of a group is reused as the day's total. The rows
                               // that follow add their Hours to it, so with rows of 3 and 4.5
                               // hours the day shows 7.5.
                               result = x;
                           }
                           else
                           {
                               // Nullable addition gives null if either side is null, and a null
                               // total later gives a null CapacityUsage.
                               result.Hours = result.Hours + x.Hours;                               
                           }
                       }
                       i.Details.Add(result);
                   }

                   // Adds an empty row, with null Hours, for each day in the range that has no
                   // entry, so every customer covers every day from StartDate to EndDate
                   // inclusive. Matching uses exact DateTime equality against midnight dates.
                   for (DateTime tmpFromDate = request.StartDate.Date; tmpFromDate <= request.EndDate.Date; tmpFromDate = tmpFromDate.AddDays(1))
                   {
                       if (!i.Details.Any(x => x.RegistrationDate == tmpFromDate)) 
                        {
                            i.Details.Add(new FollowUpTimeEntryChecklistCustomerSummaryVisualization { CustomerId = i.CustomerId, EmployeeId = request.EmployeeId, RegistrationDate = tmpFromDate });
                        }                      
                   }
                   // Days were added in group order and then as gap rows, so a final sort puts
                   // Details in calendar order.
                   i.Details = i.Details.OrderBy(x => x.RegistrationDate).ToList();
               });

            foreach (var result in results)
            {
                foreach (var detail in result.Details)
                {
                    // Capacity is the employee's summed normal hours for that day; getCapacity
                    // returns 0 rather than null when there is no capacity row.
                    detail.Capacity = getCapacity(detail.EmployeeId, detail.RegistrationDate, capacityData);
                    // Usage is a percentage: 6 hours against a capacity of 8 gives 75. It stays
                    // null when Hours is missing or Capacity is 0, which also avoids dividing by
                    // zero.
                    detail.CapacityUsage = (detail.Hours.HasValue && detail.Capacity.HasValue && detail.Capacity != 0M) ? (detail.Hours / detail.Capacity) * 100 : null;
                }
            }

            return results;
        }

        /// <summary>
        /// Same steps as the customer summary, with rows keyed and grouped by CustomerTypeId
        /// instead of CustomerId.
        /// </summary>
        public List<FollowUpTimeEntryChecklistCustomerTypeSummaryVisualizationItemHolder> Get(FollowUpTimeEntryChecklistCustomerTypeRequests request)
        {
            var timeRegData = this.DependencyAccessor.FollowUpDataAccess.GetFollowUpTimeEntryChecklistCustomerTypeSummaryVisualization(request.EmployeeId, request.CustomerTypeId, request.StartDate, request.EndDate).ToList();

            var capacityData = this.DependencyAccessor.ResourceDataAccess.GetCapacitiesBetweenDatesAsList(request.StartDate, request.EndDate).ToList();

            bool hasJobs = timeRegData.IsAny();

            if (!hasJobs)
            {
                return null;
            }

            // One holder per distinct CustomerTypeId.
            var results = timeRegData.Select(x => x.CustomerTypeId).Distinct().Select(x => new FollowUpTimeEntryChecklistCustomerTypeSummaryVisualizationItemHolder { CustomerTypeId = x, Details = new List<FollowUpTimeEntryChecklistCustomerTypeSummaryVisualization>() }).ToList();

            results.ForEach(i =>
            {
                foreach (var tmp in timeRegData.Where(x => x.CustomerTypeId == i.CustomerTypeId).ToList().GroupBy(x => x.RegistrationDate))
                {
                    FollowUpTimeEntryChecklistCustomerTypeSummaryVisualization result = null;
                    foreach (FollowUpTimeEntryChecklistCustomerTypeSummaryVisualization x in tmp)
                    {
                        if (result == null)
                        {
                            // The first row of each day's group collects the Hours of the rest.
                            result = x;
                        }
                        else
                        {
                            result.Hours = result.Hours + x.Hours;
                        }
                    }
                    i.Details.Add(result);
                }

                // Fills missing days of the inclusive range with empty rows for this customer
                // type.
                for (DateTime tmpFromDate = request.StartDate.Date; tmpFromDate <= request.EndDate.Date; tmpFromDate = tmpFromDate.AddDays(1))
                {
                    if (!i.Details.Any(x => x.RegistrationDate == tmpFromDate))
                    {
                        i.Details.Add(new FollowUpTimeEntryChecklistCustomerTypeSummaryVisualization { CustomerTypeId = i.CustomerTypeId, EmployeeId = request.EmployeeId, RegistrationDate = tmpFromDate });
                    }
                }
                i.Details = i.Details.OrderBy(x => x.RegistrationDate).ToList();
            });

            foreach (var result in results)
            {
                foreach (var detail in result.Details)
                {
                    detail.Capacity = getCapacity(detail.EmployeeId, detail.RegistrationDate, capacityData);
                    // Percentage of capacity used, null when Hours is missing or Capacity is 0.
                    detail.CapacityUsage = (detail.Hours.HasValue && detail.Capacity.HasValue && detail.Capacity != 0M) ? (detail.Hours / detail.Capacity) * 100 : null;
                }
            }

            return results;
        }

        /// <summary>
        /// Same steps as the customer summary, with rows keyed and grouped by JobId.
        /// </summary>
        public List<FollowUpTimeEntryChecklistJobSummaryVisualizationItemHolder> Get(FollowUpTimeEntryChecklistJobRequests request)
        {
            var timeRegData = this.DependencyAccessor.FollowUpDataAccess.GetFollowUpTimeEntryChecklistJobSummaryVisualization(request.EmployeeId, request.JobId, request.StartDate, request.EndDate).ToList();

            var capacityData = this.DependencyAccessor.ResourceDataAccess.GetCapacitiesBetweenDatesAsList(request.StartDate, request.EndDate).ToList();

            bool hasJobs = timeRegData.IsAny();

            if (!hasJobs)
            {
                return null;
            }

            // One holder per distinct JobId.
            var results = timeRegData.Select(x => x.JobId).Distinct().Select(x => new FollowUpTimeEntryChecklistJobSummaryVisualizationItemHolder { JobId = x, Details = new List<FollowUpTimeEntryChecklistJobSummaryVisualization>() }).ToList();

            results.ForEach(i =>
            {
                foreach (var tmp in timeRegData.Where(x => x.JobId == i.JobId).ToList().GroupBy(x => x.RegistrationDate))
                {
                    FollowUpTimeEntryChecklistJobSummaryVisualization result = null;
                    foreach (FollowUpTimeEntryChecklistJobSummaryVisualization x in tmp)
                    {
                        if (result == null)
                        {
                            result = x;
                        }
                        else
                        {
                            // Adds this row's Hours into the day's first row.
                            result.Hours = result.Hours + x.Hours;
                        }
                    }
                    i.Details.Add(result);
                }

                for (DateTime tmpFromDate = request.StartDate.Date; tmpFromDate <= request.EndDate.Date; tmpFromDate = tmpFromDate.AddDays(1))
                {
                    if (!i.Details.Any(x => x.RegistrationDate == tmpFromDate))
                    {
                        // Gap rows carry only the job, employee and date, so their Hours stay null
                        // and their usage stays null.
                        i.Details.Add(new FollowUpTimeEntryChecklistJobSummaryVisualization { JobId = i.JobId, EmployeeId = request.EmployeeId, RegistrationDate = tmpFromDate });
                    }
                }
                i.Details = i.Details.OrderBy(x => x.RegistrationDate).ToList();
            });

            foreach (var result in results)
            {
                foreach (var detail in result.Details)
                {
                    detail.Capacity = getCapacity(detail.EmployeeId, detail.RegistrationDate, capacityData);
                    // Percentage of capacity used, null when Hours is missing or Capacity is 0.
                    detail.CapacityUsage = (detail.Hours.HasValue && detail.Capacity.HasValue && detail.Capacity != 0M) ? (detail.Hours / detail.Capacity) * 100 : null;
                }
            }

            return results;
        }

        public List<FollowUpTimeEntryChecklistTasksVisualization> Get(FollowUpTimeEntryChecklistTasksRequests request)
        {
            // Returns the data-access rows unchanged.
            var data = this.DependencyAccessor.FollowUpDataAccess.GetFollowUpTimeEntryChecklistTasksVisualization(request.EmployeeId);
            return data.ToList();
        }

        public List<JobListTicketCouponsVisualization> Get(JobListTicketCouponsVisualizationRequest request)
        {
            var data = this.DependencyAccessor.FollowUpDataAccess.GetJobListTicketCouponsVisualization();
            return data.ToList();
        }

        public List<RejectionSummariesVisualization> Get(RejectionSummariesVisualizationRequest request)
        {
            // The date window is not taken from the request; the data access supplies the first
            // and last calendar dates of the previous month.
            var(from, to) = this.DependencyAccessor.FollowUpDataAccess.GetPreviousMonthLowAndHighCalendarDates();
            // The employee, view type and rejection reason filters from the request are applied
            // within that window.
            var result = this.DependencyAccessor.FollowUpDataAccess.GetRejectionSummariesData(from, to, request.EmployeeId, request.AutomaticViewTypeId, request.RejectionReasonTypeId);
            return result.ToList();
        }

        public List<CustomerWaitingForOfferVisualization> Get(CustomerWaitingForOfferVisualizationRequest request)
        {
            var result = this.DependencyAccessor.FollowUpDataAccess.GetCustomerWaitingForOfferVisualization();
            return result.ToList();
        }

        public List<PersonalShowRoomTrehundredSixtyFiveVisualization> Get(PersonalShowRoomTrehundredSixtyFiveVisualizationRequest request)
        {
            int days = 730;
            // Asks for a fixed 730-day window for the employee, whatever the request holds.
            return this.DependencyAccessor.FollowUpDataAccess.GetPersonalShowRoomTrehundredSixtyFiveVisualization(request.EmployeeId, days).ToList();
        }

        public async Task<List<JobRequisitionSettlement>> Get(JobRequisitionsSettlementsVisualizationRequest request)
        {
            // The two queries are awaited one after the other, not in parallel.
            var asupplier = await this.DependencyAccessor.AccWorkDataAccess.GetJobRequisitionSettlementsAnySuppliers();
            var siteLabor = await this.DependencyAccessor.AccWorkDataAccess.GetJobRequisitionSettlementsSiteLabor();
            // Site labor rows are appended to the supplier list, so supplier rows come first in
            // the response.
            asupplier.AddRange(siteLabor);
            return asupplier;
        }
        #endregion Methods

        #region Private
        /// <summary>
        /// Builds every section of the checklist response, then walks the range one day at a time
        /// to add one condensed row per day.
        /// </summary>
        private FollowUpTimeEntryChecklistVisualization FollowUpTimeEntryChecklistVisualization(FollowUpTimeEntryChecklistVisualizationRequest request)
        {
            var result = new FollowUpTimeEntryChecklistVisualization();
            
            // Get all capacities between dates.
            var capacityBetweenDates = this.DependencyAccessor.ResourceDataAccess.GetCapacitiesBetweenDatesAsList(request.StartDate, request.EndDate).ToList();
            // Total normal capacity hours per resource over the whole range, not per day.
            var capacitiesByResources = capacityBetweenDates.GroupBy(x => x.ResourceId).Select(x => new { EmployeeId = x.Key, Hours = x.Sum(x => x.HoursNormal) });

            // Get registred time between dates.
            var timeRegisteredBetweenDates = this.DependencyAccessor.TimeEntryDataAccess.GetTimeRegsByEmployeeIdBetweenDates(request.StartDate, request.EndDate).ToList();
            // Total registered hours per resource over the whole range.
            var hoursRegisteredByResources = timeRegisteredBetweenDates.GroupBy(x => x.ResourceId).Select(x => new { EmployeeId = x.Key, Hours = x.Sum(x => x.Hours.Value) });
           
            // Get time events by registration date.
            result.TimeEvents = new FollowUpTimeEntryChecklistTimeEventVisualization
            {
                FromDate = request.StartDate,
                ToDate = request.EndDate.Value,
                Data = timeRegisteredBetweenDates.GroupBy(x => x.RegistrationDate).Select(x => new FollowUpTimeEntryChecklistTimeEventVisualizationHolder { RegistrationDate = x.Key, HasEvents = (x.Count() > 1) }).ToList()
            };

            // Get management info between dates.
            result.ManagementInfo = new FollowUpTimeEntryChecklistManagementInfoVisualization
            {
                FromDate = request.StartDate,
                ToDate = request.EndDate.Value,
                Data = this.DependencyAccessor.FollowUpDataAccess.GetManagementInfoAsList(request.ManagementTypeIds).ToList()
            };

            // Get total custom calendar hours.
            result.EmployeeTimeResult = this.DependencyAccessor.ResourceDataAccess.GetEmployeeTimeResult(request.StartDate, request.EndDate).ToList();

            // The whole employee calendar is loaded, then searched in the day loop for short-day
            // entries.
            List<WorkBook.Shared.DataAccess.Entity.TabEmployeeCalendar> employeeCalendar = this.DependencyAccessor.ResourceDataAccess.GetEmployeeCalendar().ToList();

            // The loop starts at StartDate as given, including any time part, and steps one day at
            // a time up to EndDate.
            for (DateTime tmpFromDate = request.StartDate; tmpFromDate <= request.EndDate; tmpFromDate = tmpFromDate.AddDays(1))
            {
                // Takes the first capacity row for this date, whichever resource it belongs to.
                var capacity = capacityBetweenDates.FirstOrDefault(x => x.CapacityDate == tmpFromDate);
                var hoursCapacity = capacitiesByResources.FirstOrDefault();

                // Registered hours for this date split by time registration type; each Sum over no
                // rows gives 0.
                var timeRegContribution = timeRegisteredBetweenDates.Where(x => x.RegistrationDate == tmpFromDate && x.TimeRegTypeId == (int)TimeRegTypes.Production).Sum(x => x.Hours);
                var timeRegAbsence = timeRegisteredBetweenDates.Where(x => x.RegistrationDate == tmpFromDate && x.TimeRegTypeId == (int)TimeRegTypes.Absence).Sum(x => x.Hours);
                var timeRegUnProductive = timeRegisteredBetweenDates.Where(x => x.RegistrationDate == tmpFromDate && x.TimeRegTypeId == (int)TimeRegTypes.Unproductive).Sum(x => x.Hours);
                var timeRegInternal = timeRegisteredBetweenDates.Where(x => x.RegistrationDate == tmpFromDate && x.TimeRegTypeId == (int)TimeRegTypes.Internal).Sum(x => x.Hours);

                // The same range-wide figure for every day, because hoursRegisteredByResources is
                // not filtered by date; 0 when there are no registrations.
                var hoursRegistered = hoursRegisteredByResources.FirstOrDefault()?.Hours ?? 0;

                // Custom calendar result for this date; when present its TransientHours is set
                // below before the row is built.
                var customCalenderhours = result.EmployeeTimeResult.FirstOrDefault(x => x.CalenderDate == tmpFromDate);

                // The baseline weekly hours that short-day percentages are compared against.
                int workHoursMondayToFriday = 37;

                if (customCalenderhours != null)
                {
                    var shortDay = employeeCalendar.FirstOrDefault(x => x.EmployeeId == customCalenderhours.EmployeeId && x.DateIncluded == tmpFromDate);

                    // Only calendar entries with TypeId 4 for the same employee and date change
                    // the percentage; every other case keeps 100.
                    if (shortDay != null && shortDay.TypeId == 4)
                    {
                        int workHours = (int)shortDay.HoursNormal;

                        // Ratio of baseline to the day's hours, for example 37 / 30 = 1.2333; it
                        // is 0 when the entry has no positive hours.
                        var percentage = workHours > 0 ? (decimal)workHoursMondayToFriday / workHours : 0;

                        // Reduces to 100 / percentage, so 30 hours gives about 81.08. A zero
                        // percentage is replaced by 1, which gives 100.
                        var capacityCheck = ((100 / (percentage > 0 ? percentage : 1)) / 100) * 100;

                        customCalenderhours.TransientHours = (decimal)capacityCheck;
                    }
                    else
                    {
                        customCalenderhours.TransientHours = 100;
                    }
                }

                // One condensed row per day. Missing capacity or custom calendar data falls back
                // to 0 and 100, and over/undershoot are worked out from the range-wide registered
                // hours.
                result.Condensed.Add(new FollowUpTimeEntryChecklistCondensedVisualization
                {
                    RegistrationDate = tmpFromDate,
                    Capacity = (capacity != null) ? capacity.HoursNormal : 0,
                    Contribution = (timeRegContribution.HasValue) ? timeRegContribution.Value : 0,
                    Absence = (timeRegAbsence.HasValue) ? timeRegAbsence.Value : 0,
                    UnproductiveHours = (timeRegUnProductive.HasValue) ? timeRegUnProductive.Value : 0,
                    Internal = (timeRegInternal.HasValue) ? timeRegInternal.Value : 0,
                    Overshoot = GetTheOverShootFromSevenHoursAndThirtyMinutes(hoursRegistered),
                    Undershoot = GetTheUnderShootFromSevenHoursAndThirtyMinutes(hoursRegistered),
                    HoursCapacity = (hoursCapacity != null) ? hoursCapacity.Hours : 0,
                    HoursRegistered = hoursRegistered,
                    EmployeeCustomCalendarTransientHours = customCalenderhours != null ? customCalenderhours.TransientHours : 100
                });
            }

            return result;
        }

        /// <summary>
        /// Hours short of 37: 30 gives 7, while 37 or more gives 0.
        /// </summary>
        private decimal GetTheUnderShootFromSevenHoursAndThirtyMinutes(decimal? hoursRegistered)
        {
            // At exactly 37 the check fails, so the difference, 0, is returned.
            if (hoursRegistered > 37)
            {
                return 0;
            }

            var diff = 37 - hoursRegistered;
            return (decimal)diff;
        }

        /// <summary>
        /// Hours above 37: 40 gives 3, while 37 or less gives 0.
        /// </summary>
        private decimal GetTheOverShootFromSevenHoursAndThirtyMinutes(decimal? hoursRegistered)
        {
            if (hoursRegistered < 37)
            {
                return 0;
            }

            var diff = hoursRegistered - 37;
            return (decimal)diff;
        }

        /// <summary>
        /// Sums the normal hours of every capacity row that matches both the date and the employee;
        /// with no match the sum is 0, not null.
        /// </summary>
        private decimal? getCapacity(int employeeId, DateTime date, List<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity> capacityData)
        {
            return capacityData.Where(x => x.CapacityDate == date && x.ResourceId == employeeId).Sum(x => x.HoursNormal);
        }
        #endregion
    }
}
