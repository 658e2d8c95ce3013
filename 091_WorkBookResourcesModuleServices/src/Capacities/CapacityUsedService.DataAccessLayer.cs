/*
 * Serves capacity-used bookings. It reads them for a report over a date range, by reference and by
 * resource, and it patches, adds, checks and deletes them. The new-booking, multi-day and check
 * endpoints all prepare data the same way: they fetch the resource, take the first capacity
 * profile for that resource and read an optional Friday-hours value from the current user's
 * settings. They then pass this data to HoursUsedCore, HoursUsedCoreMultiDay or
 * HoursUsedCheckInternal. Each endpoint writes its result to Response.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.PersonalExpense.Logic.Expense;
using WorkBook.PersonalExpense.Logic.Expense.Schedule;
using WorkBook.Pipelines.Module.Pipelines.JobPlan.Job;
using WorkBook.Resources.BusinessModel.Resources.Capacities.Allocation;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Exceptions;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ModelConstructors.Views.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Entities.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Responses.User.Settings;
using WorkBook.Shared.Utility.DateTimeExtensions;

#endregion

// ReSharper disable CommentTypo

namespace WorkBook.Resources.Module.Services.Capacities
{
    public partial class CapacityUsedService : WorkBookService
    {
        #region Get
        #region Perform Oracle

        /// <summary>
        /// Takes the cached capacity rows for one resource whose DayDate falls inside dateFrom to
        /// dateTo, with both bounds inclusive. It gives each row a readable task label and renders
        /// the collected rows through RenderOracle. The resource name and the same range are passed
        /// along for that rendering.
        /// </summary>
        protected string GetPerformOracleBy(int resourceId, 
                                            DateTime dateFrom, 
                                            DateTime dateTo)
        {
            var capacities = this.Get<CapacityUsedDataAccessLayer, Shared.ServiceModel.DTO.Resources.Capacities.CapacityUsed, int>().GetInCacheByKey().AsReadOnly();

            var _tasks = this.Get<TaskDataAccessLayer, Shared.ServiceModel.DTO.Task.Task, int>();

            var resource = this.Get<ResourceMetadataDataAccessLayer, Shared.ServiceModel.DTO.Resources.ResourceMetadata, int>().GetById(resourceId);

            var resourceCapacity = capacities.Where(y => y.ResourceId == resourceId && y.DayDate >= dateFrom && y.DayDate <= dateTo).ToList();

            // Distinct task ids mean each task is looked up only once. For example, five rows
            // spread over two tasks produce two GetById calls.
            var captuReads = resourceCapacity.Select(y => y.TaskId).Distinct().ToArray();

            var taskTuples = captuReads.Select(y => (y, _tasks.GetById(y)));

            // The label is the task name with the customer reference in brackets. Keys come from
            // the distinct id list, so ToDictionary never sees a duplicate key.
            var taskNames = taskTuples.ToDictionary(y => y.y, y => y.Item2.TaskName + " (" + y.Item2.CustomerRef + ")");

            var rows = new List<OracleRows>();

            // Every row's TaskId is present in taskNames, because the keys were built from these
            // same rows. ReferenceName is left empty for every row.
            foreach (var kvp in resourceCapacity)
                rows.Add(new OracleRows
                         {
                                 ResourceName  = resource.ResourceName,
                                 Cost          = kvp.Cost,
                                 DayDate       = kvp.DayDate,
                                 DetailedNotes = kvp.DetailedNotes,
                                 HoursUsed     = kvp.HoursUsed,
                                 ReferenceName = string.Empty,
                                 TaskName      = taskNames[kvp.TaskId],
                         }); 

            return RenderOracle(rows, resource.ResourceName, dateFrom, dateTo);
        }

        #endregion

        /// <summary>
        /// Returns capacity rows attached to a reference of the given type. Paging and ordering
        /// come straight from the request, and the DTO is appended to the response.
        /// </summary>
        public void Get(CapacitiesUsedReferenceRequest request)
        {
            var dal = this.Get<CapacityUsedDataAccessLayer, Shared.ServiceModel.DTO.Resources.Capacities.CapacityUsed, int>();

            var dto = dal.GetByReference(request.ReferenceId, 
                                         request.RefTypeId, 
                                         new WBPagination(request.PageOffset, request.PageNumber, request.PageSize, request.PageSkip),
                                         request.PageOrderString);

            Response.AddDTOToResponse(dto);
        }

        /// <summary>
        /// Returns a resource's capacity rows, paged and ordered, optionally limited by date.
        /// </summary>
        public void Get(CapacitiesUsedResourceRequest request)
        {
            var dal = this.Get<CapacityUsedDataAccessLayer, Shared.ServiceModel.DTO.Resources.Capacities.CapacityUsed, int>();

            // Set to NULL for MIN Date (to surpress adding in the query)
            DateTime? dateFrom = request.DateFrom == null ? null : request.DateFrom.Value.Date.StripTime();
            DateTime? dateTo   = request.DateTo   == null ? null : request.DateTo.Value.Date.StripTime();

            var dto = dal.GetByResource(request.ResourceId, new WBPagination(request.PageOffset, request.PageNumber, request.PageSize, request.PageSkip),
                                        request.PageOrderString, dateFrom, dateTo);

            Response.AddDTOToResponse(dto);
        }
        #endregion

        #region Delete
        /// <summary>
        /// Removal goes through the shared patching pipeline with the current request context. It
        /// calls PatchExisting, whereas Update calls Patch.
        /// </summary>
        public void Delete(CapacityUsedPatchRequest request)
        {
            Patching.Resources
                    .Capacities
                    .CapacityUsed
                    .PatchExisting(request, this.requestContext);

        }

        #endregion

        #region Update
        public void Update(CapacityUsedPatchRequest request)
        {
            Patching.Resources
                    .Capacities
                    .CapacityUsed
                    .Patch(request, this.requestContext);
        }
        #endregion

        #region New

        /// <summary>
        /// Gate for booking validation. A null CheckOverbooking counts as false. When the flag is
        /// true, the contract check runs first and the overbooking check second, and then the
        /// method returns.
        /// </summary>
        private static void CheckAgainstProfile(CapacityUsedNewBookingRequest request, 
                                                CapacityProfile               capacityProfile, 
                                                TimeSpan?                     hoursOnFridays)
        {
            if (request.CheckOverbooking ?? false)
            {
                var gh = new GettingHistory();

                // Territory 1 Is it outside of contract?
                gh.IsOutsideContract(request, capacityProfile);

                // Territory 2 Does it overbook?
                gh.InternalExternalOverbooking(request, hoursOnFridays, capacityProfile);

                return;
            }

            // Reached only when CheckOverbooking is null or false.
            WorkBookException.ThrowUnAuthorized("You do not currently have permissions to perform this action");
        }

        /// <summary>
        /// Creates a booking for one resource and returns the result of HoursUsedCore as the
        /// response DTO.
        /// </summary>
        public void Put(CapacityUsedNewBookingRequest request)
        {
            var resource = _resources.GetById(request.ResourceId);

            // Stops the request with a not-found error before any profile or settings are read.
            if (resource == null)
                WorkBookException.ThrowNotFound("Resource not found");

            var tasks = Get<TaskDataAccessLayer, Shared.ServiceModel.DTO.Task.Task, int>();
            var capacityDataAccessLayer = Get<CapacityUsedDataAccessLayer, Shared.ServiceModel.DTO.Resources.Capacities.CapacityUsed, int>();

            // First() throws if the resource has no capacity profile, so a profile must exist
            // before booking.
            var capacityProfile = Get<Shared.ServiceModel.DTO.Resources.Capacities.CapacityProfile, int>().GetByResourceSimple(request.ResourceId).First();

            var userSettings = Get<WBUserSettingsDataAccessLayer, UserSetting, int>().GetByIdInternal(WBContext.UserId);
            // An empty or missing FridayHours setting leaves Friday hours null. Otherwise the text
            // is parsed as a TimeSpan; for example, "04:30" becomes 4 hours 30 minutes.
            TimeSpan? hoursOnFridays = string.IsNullOrEmpty(userSettings.Items["FridayHours"]) ? null : TimeSpan.Parse(userSettings.Items["FridayHours"]);

            Response.DTO = this.HoursUsedCore(request,
                                              capacityProfile,
                                              hoursOnFridays,
                                              resource, 
                                              tasks,
                                              capacityDataAccessLayer);
        }

        #region MultiDay
        /// <summary>
        /// Multi-day booking with the same resource, profile and Friday-hours preparation. Task and
        /// capacity layers are not passed, and no response DTO is set from the call.
        /// </summary>
        public void Put(CapacityUsedMultiDayRequest request)
        {
            var resource = _resources.GetById(request.ResourceId);

            if (resource == null)
                WorkBookException.ThrowNotFound("Resource not found");

            var capacityProfile = Get<Shared.ServiceModel.DTO.Resources.Capacities.CapacityProfile, int>().GetByResourceSimple(request.ResourceId).First();

            var userSettings = Get<WBUserSettingsDataAccessLayer, UserSetting, int>().GetByIdInternal(WBContext.UserId);
            TimeSpan? hoursOnFridays = string.IsNullOrEmpty(userSettings.Items["FridayHours"]) ? null : TimeSpan.Parse(userSettings.Items["FridayHours"]);

            this.HoursUsedCoreMultiDay(request,
                                       capacityProfile,
                                       hoursOnFridays,
                                       resource);
        }
        #endregion
        #endregion
        #region Check Booking Ability
        /// <summary>
        /// Computes the hours a booking would use and returns them rendered as a grid. It does not
        /// save anything.
        /// </summary>
        public void Put(CapacityUsedCheckBookingRequest request)
        {
            // Date range only applied to capacity when a task IS ALREADY booked
            if (request.TaskId != 0 && (request.CheckFrom == null || request.CheckTo == null ))
                WorkBookException.ThrowInvalidArgument("A date range must be supplied if recalculating hours against an existing booking.");


            var tasks = Get<TaskDataAccessLayer, Shared.ServiceModel.DTO.Task.Task, int>();
            var capacityDataAccessLayer = Get<CapacityUsedDataAccessLayer, Shared.ServiceModel.DTO.Resources.Capacities.CapacityUsed, int>();

            var capacityProfile = Get<Shared.ServiceModel.DTO.Resources.Capacities.CapacityProfile, int>().GetByResourceSimple(request.ResourceId).First();

            // Today is taken as a UTC date. This is the default for missing check bounds.
            var start = DateTime.UtcNow.Date;

            var userSettings   = Get<WBUserSettingsDataAccessLayer, UserSetting, int>().GetByIdInternal(WBContext.UserId);
            TimeSpan? hoursOnFridays = string.IsNullOrEmpty(userSettings.Items["FridayHours"]) ? null : TimeSpan.Parse(userSettings.Items["FridayHours"]);

            // CHECK Overbooking / Contract Breaches
            if (request.CheckFrom == null)
                request.CheckFrom = start.Date;

            if (request.CheckTo == null)
                request.CheckTo = start.Date;

            // The resource is loaded together with its price bands and content.
            var resource = _resources.GetById(request.ResourceId, new[] { PatchRequest.PriceBands, PatchRequest.Content }); 

            var checkHours = HoursUsedCheckInternal(request,
                                                    capacityProfile,
                                                    hoursOnFridays,
                                                    resource,
                                                    tasks,
                                                    capacityDataAccessLayer);

            // The end passed to the grid is CheckTo plus one day. For example, a CheckTo of the
            // 10th is passed as the 11th.
            var taskLog = RenderHoursGrid(request.ResourceId,
                                          request.CheckFrom.Value,
                                          request.CheckTo.Value.AddDays(1),
                                          checkHours);

            Response.DTO = new CapacityUsedCheckBookingResponse
                           {
                                   CheckHours        = taskLog,
                           };
        }

        #endregion


        #region Delete

        /// <summary>
        /// Removes a task's bookings for one resource and returns the refreshed capacity summary
        /// for the date span of the affected task.
        /// </summary>
        public void Delete(CapacityUsedDeleteBookingRequest request)
        {
            var tasks = Get<TaskDataAccessLayer, Shared.ServiceModel.DTO.Task.Task, int>();
            var capacityDataAccessLayer = Get<CapacityUsedDataAccessLayer, Shared.ServiceModel.DTO.Resources.Capacities.CapacityUsed, int>();

            // Both dates default to today's local date. They keep that value when the task has no
            // capacity rows.
            var startDate = DateTime.Now.Date;
            var endDate   = DateTime.Now.Date;

            var taskCapacities = capacityDataAccessLayer.GetByReference(request.TaskId, PMOLookupItems.Task);
            // Each iteration overwrites both dates, so the task dates of the last row returned are
            // the ones used.
            foreach (var kvp in taskCapacities)
            {
                var task = tasks.GetByIdInternal(kvp.Value.TaskId);

                startDate = task.DateFrom.Date.StripTime();
                endDate   = task.DateTo.Date.StripTime();
            }

            // The date range is gathered before this delete runs.
            capacityDataAccessLayer.Delete(request.TaskId, 
                                           request.ResourceId);

            // The summary is read after deletion, so it shows the resource's capacity over that
            // range without the removed bookings.
            var responseDTO = new CapacityUsedDeleteBookingResponse
                              {
                                      UpdatedCapacitySummary = capacityDataAccessLayer.GetCapacityVisualSummary(request.ResourceId, startDate, endDate)
                              };

            Response.DTO = responseDTO;
        }
        #endregion
    }
}
