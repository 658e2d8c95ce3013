namespace WorkBook.PersonalExpense.Module.Services.Visualization
{
    using ServiceStack;
    using ServiceStack.OrmLite;

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    using WorkBook.RestEngine;
    using WorkBook.Shared.Constants;
    using WorkBook.Shared.DataAccess.Extensions;
    using WorkBook.Shared.DataAccess.Validation;
    using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
    using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
    using WorkBook.Shared.ServiceModel.Exceptions;
    using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;

    /// <summary>
    /// The steps of the time entry suggestions (TimeEntryVisualizationService's Get(TimeEntrySuggestionRequest)), written from
    /// that handler, its request's documentation and the TimeEntrySuggestions rows (<see cref="TimeEntrySuggestion"/>).
    /// </summary>
    public static class SuggestionTimeRegUtility
    {
        /// <summary>
        /// The interval's start: the request's, else a week before today (unspecified kind, so no time zone shifts it).
        /// </summary>
        public static DateTime Get_suggestionIntervalStartUTC(TimeEntrySuggestionRequest request) =>
            (request.SuggestionIntervalStart ?? DateTime.Today.AddDays(-7)).SynchronisedWithServerDateTimeKind();

        /// <summary>
        /// The interval's end: the request's, else today (now).
        /// </summary>
        public static DateTime Get_suggestionIntervalEndUTC(TimeEntrySuggestionRequest request) =>
            (request.SuggestionIntervalEnd ?? DateTime.Now).SynchronisedWithServerDateTimeKind();

        /// <summary>
        /// The time entries of the request's resource (default the user) from the interval's start through the day after
        /// its end (a suggestion is dropped when an entry stands on its day or the next).
        /// </summary>
        public static async Task<List<TimeRegDTO>> GetResourceTimeRegAsync(TimeEntrySuggestionRequest request, DateTime suggestionIntervalStartUTC, DateTime suggestionIntervalEndUTC, WorkBookService service)
        {
            var resourceId = await GetResourceIdAsync(request, service);
            var until = suggestionIntervalEndUTC.Date.AddDays(2);

            return await service.Db.SelectAsync(service.Db.From<TimeRegDTO>()
                .Where(x => x.ResourceId == resourceId && x.RegistrationDate >= suggestionIntervalStartUTC.Date && x.RegistrationDate < until)
                .Select(x => new { x.Id, x.ResourceId, x.JobId, x.TaskId, x.RegistrationDate }));
        }

        /// <summary>
        /// The query of the suggestions (TimeEntrySuggestions) in an interval; without customer work, those of the internal
        /// order source are left out.
        /// </summary>
        public static Func<DateTime, DateTime, Task<List<TimeEntrySuggestionVisualization>>> GetAllowedBookingsDBQueries(bool includeCustomerWork, WorkBookService service)
        {
            return async (from, to) =>
            {
                var q = service.Db.From<TimeEntrySuggestion>()
                    .Where(x => x.RegistrationDate >= from && x.RegistrationDate <= to);

                if (!includeCustomerWork)
                {
                    q.Where(x => x.SuggestionType != SuggestionSource.InternalOrder);
                }

                return (await service.Db.SelectAsync(q)).Select(x => x.ConvertTo<TimeEntrySuggestionVisualization>()).ToList();
            };
        }

        /// <summary>
        /// The suggestions of the request's resource from the interval's start, less those whose job (and task, where the
        /// suggestion names one) has a time entry of the resource on the suggestion's day or the next day; by date.
        /// </summary>
        public static List<TimeEntrySuggestionVisualization> FilterAndSuggestions(TimeEntrySuggestionRequest request, DateTime suggestionIntervalStartUTC, List<TimeRegDTO> timeEntries, List<TimeEntrySuggestionVisualization> suggestions, WorkBookService service)
        {
            var resourceId = GetResourceIdAsync(request, service).GetAwaiter().GetResult();

            return suggestions
                .Where(x => x.ResourceId == resourceId && x.RegistrationDate >= suggestionIntervalStartUTC)
                .Where(x => !timeEntries.Any(t =>
                    t.JobId == x.JobId
                    && (x.TaskId == null || t.TaskId == x.TaskId)
                    && t.RegistrationDate.Date >= x.RegistrationDate.Date
                    && t.RegistrationDate.Date <= x.RegistrationDate.Date.AddDays(1)))
                .OrderBy(x => x.RegistrationDate)
                .ToList();
        }

        private static async Task<int> GetResourceIdAsync(TimeEntrySuggestionRequest request, WorkBookService service) =>
            request.ResourceId ?? (await service.GetUserSessionAsync()).UserId;
    }

    /// <summary>
    /// The checks of a time entry suggestion request (TimeEntryVisualizationService's Get(TimeEntrySuggestionRequest)).
    /// </summary>
    public static class TimeEntrySuggestionValidator
    {
        /// <summary>
        /// The interval's dates must be SQL dates, and its start may not lie after its end.
        /// </summary>
        public static void ValidateRequest(TimeEntrySuggestionRequest request)
        {
            SqlParametersValidator.ValidateDateTime((request.SuggestionIntervalStart, nameof(request.SuggestionIntervalStart)), (request.SuggestionIntervalEnd, nameof(request.SuggestionIntervalEnd)));

            if (request.SuggestionIntervalStart > request.SuggestionIntervalEnd)
            {
                throw new WorkBookServerException($"{nameof(request.SuggestionIntervalStart)} lies after {nameof(request.SuggestionIntervalEnd)}");
            }
        }
    }
}
