/*
 * Serves reads of CapacityUsed rows by id, by reference id (optionally limited to one day), or by
 * resource id, and a POST that sums booked hours per task for one resource. The reference and
 * resource lookups both pass their rows through GetBookingsByApproval. That method may drop rows
 * whose task resource is neither owned by the current user nor at approval status 40. The
 * constructor builds a CapacityUsedLogic from the connector, session, message, notifier and
 * configuration members and two db contexts. All reads go through Db and the WB query extension
 * helpers.
 */
using ServiceStack;
using WorkBook.Resources.DataAccess;
using WorkBook.RestEngine;
using WorkBook.Resources.Logic;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using System.Linq.Expressions;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite;
using System;
// using WorkBook.RestEngine.Shared.Exceptions; (namespace held by no part)
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess.Validation;
// using WorkBook.Shared.DataAccess.Exceptions; (namespace held by no part)
using System.Data;
// using WorkBook.Shared.ServiceModel.Responses.Resources.Capacities; (namespace held by no part)
using System.Collections.Generic;
using System.Linq;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.DataAccess.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.Chart; (namespace held by no part)
using WorkBook.Shared.Constants;
using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Resources.Module.Services.Capacities
{
    [Authenticate]
    public partial class CapacityUsedService : WorkBookService
    {
        #region Constructor

        private readonly ICapacityUsedLogic _capacityUsedLogic;
        private readonly IDateTimeProvider _dateTimeProvider;

        public CapacityUsedService(IDateTimeProvider dateTimeProvider)
        {
            var dbCapacityUsed = new CapacityUsedDbContext(_dbConnector, dateTimeProvider);
            var dbCapacityUsedHistory = new CapacityUsedHistoryDbContext(_dbConnector);

            // The date-time provider goes both to the capacity-used context and into a field; the
            // history context is handed only to the logic object.
            _capacityUsedLogic = new CapacityUsedLogic(this, _userSessionProvider, dbCapacityUsed, _messageProvider, _notifier, _configurationFromDb, dbCapacityUsedHistory);
            _dateTimeProvider = dateTimeProvider;
        }

        #endregion Constructor

        #region Get

        #region Get/{Id}

        /// <summary>
        /// SingleByIdAsync yields null when no row has this id, hence the nullable result.
        /// </summary>
        public async Task<CapacityUsed?> Get(CapacityUsedRequest request) => await Db.SingleByIdAsync<CapacityUsed>(request.Id);

        #endregion Get/{Id}

        #region GET/reference

        public async Task<List<CapacityUsed>> Get(CapacitiesUsedReferenceRequest request)
        {
            // A single request is wrapped in an array so it shares the batch path, including its
            // ordering and approval filtering.
            return await Get(new CapacitiesUsedReferenceRequest[] { request });
        }
        public async Task<List<CapacityUsed>> Get(CapacitiesUsedReferenceRequest[] requests)
        {
            if (requests == null) throw new ArgumentNullException("request");
            // An empty batch returns an empty list without querying, while a null batch throws.
            if (requests.Length == 0) return new List<CapacityUsed>();
            var query = Db.From<CapacityUsed>();

            // requestsDates holds the requests without a date, which fetch every day of their
            // reference; requestsDatesVal holds dated ones, which fetch only that day.
            var requestsDates = requests.Where(x => !x.Date.HasValue);
            var requestsDatesVal = requests.Where(x => x.Date.HasValue);

            // The clone is taken before WBIn adds the undated filter, so the dated query starts
            // without it.
            var queryCapacityCopy = query.Clone();

            var res = new List<CapacityUsed>();
            if (requestsDates.Any())
            {
                query.WBIn(x => x.ReferenceId, requestsDates.Select(x => x.Id));
                res.AddRange(await Db.WBSelectAsync(query));
            }

            if (requestsDatesVal.Any())
            {
                // When every dated request shares one date, one IN plus one date parameter
                // suffices. For example, ids 5 and 7 for the same day give ReferenceId IN (5,7)
                // AND the day cast equal to @date.
                if (requestsDatesVal.All(x => x.Date == requestsDatesVal.First().Date))
                {
                    SqlParametersValidator.ValidateDateTime(requestsDatesVal.First().Date, nameof(CapacitiesUsedReferenceRequest.Date));
                    queryCapacityCopy.WBIn(x => x.ReferenceId, requestsDatesVal.Select(x => x.Id));
                    queryCapacityCopy.Params.Add(queryCapacityCopy.CreateParam("date", requestsDatesVal.First().Date, ParameterDirection.Input, DbType.Date));
                    // Casting both sides to DATE ignores the time part of DayDate and of the
                    // requested date.
                    queryCapacityCopy.UnsafeWhere("CAST(" + queryCapacityCopy.Column<CapacityUsed>(x => x.DayDate, false) + " AS DATE) = CAST(@date AS DATE)");


                }
                else
                {
                    SqlParametersValidator.ValidateDateTime(requests.Select(x => (x.Date, nameof(x.Date))).ToArray());
                    // Mixed dates need each reference id paired with its own date, such as (5, day
                    // A) and (7, day B). CastAsDate2 compares DayDate by date only, as in the
                    // single-date branch.
                    queryCapacityCopy.WBMultiIn(x => x.ReferenceId, x => x.DayDate, requestsDatesVal.Select(x => new WBMultiValues { Id1 = x.Id, Date2 = x.Date }), new WBMultiOptions()
                    {
                        CastAsDate2 = true
                    });
                }
                res.AddRange(await Db.WBSelectAsync(queryCapacityCopy));
            }

            // Approval filtering runs once over the combined undated and dated rows, which are
            // then ordered by resource and day.
            res = await GetBookingsByApproval(res);
            return res.OrderBy(x => x.ResourceId).ThenBy(x => x.DayDate).ToList();
        }
        #endregion GET/reference
        #region Get?resourceId

        public async Task<List<CapacityUsed>> Get(CapacitiesUsedResourceRequest request)
        {
            var query = Db.From<CapacityUsed>();
            query = query.Where(x => x.ResourceId == request.Id);
            var res = await Db.SelectAsync(query);
            res = await GetBookingsByApproval(res);
            return res;
        }

        public async Task<List<CapacityUsed>> Get(CapacitiesUsedResourceRequest[] request)
        {
            // Unlike the reference batch, an empty array throws here as well as a null one.
            if (request == null || request.Length == 0) throw new ArgumentNullException(nameof(request));
            var query = Db.From<CapacityUsed>();
            query.WBIn(x => x.ResourceId, request.Select(x => x.Id));
            var res = await Db.WBSelectAsync(query);
            res = await GetBookingsByApproval(res);
            return res;
        }

        #endregion
        /// <summary>
        /// Bookings come back unchanged when the list is empty, when the account type is 1 or 2, or
        /// when the system variable is false. Otherwise only bookings whose ReferenceId names an
        /// allowed task resource are kept.
        /// </summary>
        async Task<List<CapacityUsed>> GetBookingsByApproval(List<CapacityUsed> bookings)
        {
            if (bookings.Any())
            {
                if (UserSession.UserAccountType is null or > 2)
                {
                    var getTaskApprovalRule = GetSystemVariable<bool>(SystemVariableEnum.TaskMustBeBookingApprovalToShowCapacityForBookingPlanning);
                    if (getTaskApprovalRule)
                    {
                        var taskQuery = Db.From<TaskDTO>();
                        taskQuery.Join<TaskResDTO>((t, tr) => t.Id == tr.TaskId);
                        // A task resource is allowed when the current user is the task's
                        // responsible resource or its booking approval status is 40.
                        taskQuery.Where<TaskResDTO, TaskDTO>((tr, t) => t.TaskResponsibleResouceId == UserSession.UserId || tr.BookingApprovalStatus == 40);
                        // Only task-resource ids among the bookings' ReferenceId values are
                        // checked, and those ids are loaded into a hash set for lookup.
                        taskQuery.WBIn<TaskDTO, TaskResDTO>(tr => tr.Id, bookings.Select(x => x.ReferenceId));
                        taskQuery.Select<TaskResDTO>(x => x.Id);
                        var validTaskRes = (await Db.WBSelectAsync<TaskDTO, int>(taskQuery)).ToWBHashSet();
                        return bookings.Where(x => validTaskRes.Contains(x.ReferenceId)).ToList();
                    }
                }
            }
            return bookings;
        }
        #endregion Get

        #region POST
        public async Task<List<TaskResourceCapacityUsedSumVisualization>> Post(CapacityUsedSumRequest request)
        {
            var query = Db.From<TaskResDTO>();
            // The derived table sums HoursUsed per reference and resource. The inner join keeps
            // only days on which a Capacity row exists for the same resource and date.
            string customJoin = @"LEFT JOIN (SELECT {CapUsed.RefId}, {CapUsed.ResId}, SUM({CapUsed.HrsUsed}) AS CapUsedHrsBooked FROM {CapUsed} ";
            customJoin += "INNER JOIN {Cap} ON {Cap.ResId} = {CapUsed.ResId} AND CAST({Cap.DayDate} AS DATE) = CAST({CapUsed.DayDate} AS DATE) ";
            // The date range applies only when both bounds are given; with either missing, all
            // days are summed.
            if (request.FromDate.HasValue && request.ToDate.HasValue)
            {
                customJoin += "WHERE CAST({CapUsed.DayDate} AS DATE) BETWEEN @FromDate AND @ToDate ";
                query.Params.Add(CreateSqlParameter("FromDate", SqlDbType.DateTime, request.FromDate));
                query.Params.Add(CreateSqlParameter("ToDate", SqlDbType.DateTime, request.ToDate));
            }
            // With a LEFT JOIN, task resources that have no used capacity still appear, with a
            // null CapUsedHrsBooked.
            customJoin += " GROUP BY {CapUsed.RefId}, {CapUsed.ResId}) AS CapUsedPeriod ON CapUsedPeriod.{RefId} = {TaskRes.TaskResId}";



            // {RefId} is replaced with the bare column name, without a table prefix, because it is
            // referenced through the CapUsedPeriod alias. {CapUsed} includes its closing brace, so
            // replacing it first leaves the qualified placeholders intact.
            customJoin = customJoin.Replace("{CapUsed}", query.Table<CapacityUsed>())
                            .Replace("{RefId}", query.Column<CapacityUsed>(x => x.ReferenceId, false))
                            .Replace("{CapUsed.RefId}", query.Column<CapacityUsed>(x => x.ReferenceId))
                            .Replace("{CapUsed.ResId}", query.Column<CapacityUsed>(x => x.ResourceId))
                            .Replace("{CapUsed.HrsUsed}", query.Column<CapacityUsed>(x => x.HoursUsed))
                            .Replace("{CapUsed.DayDate}", query.Column<CapacityUsed>(x => x.DayDate))
                            .Replace("{TaskRes.TaskResId}", query.Column<TaskResDTO>(x => x.Id))
                            .Replace("{Cap}", query.Table<Capacity>())
                            .Replace("{Cap.ResId}", query.Column<Capacity>(x => x.ResourceId))
                            .Replace("{Cap.DayDate}", query.Column<Capacity>(x => x.DayDate));

            query.CustomJoin(customJoin);
            // Rows are limited to the requested resource and task ids.
            query.Where<TaskResDTO>(x => x.ResId == request.ResourceId);
            query.WBIn(x => x.TaskId, request.TaskIds);
            // Only TaskId and the summed hours are selected, which map onto
            // TaskResourceCapacityUsedSumVisualization.
            query.UnsafeSelect("{TaskId}, CapUsedPeriod.CapUsedHrsBooked"
                .Replace("{TaskId}", query.Column<TaskResDTO>(x => x.TaskId)));

            return await Db.WBSelectAsync<TaskResDTO, TaskResourceCapacityUsedSumVisualization>(query);
        }
        #endregion POST
    }
}
