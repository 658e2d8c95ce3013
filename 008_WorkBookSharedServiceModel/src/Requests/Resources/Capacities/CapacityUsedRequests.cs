/*
 * Declares the request contracts for reading, creating, moving, cloning, deleting and scheduling
 * capacity-used bookings, plus a key type that pairs a resource with a task. Each request class is
 * a plain property bag. Its Route attribute binds it to a path and verb, IReturn names the
 * response type a typed client deserializes, and ApiMember only shapes the published API metadata.
 * The new, move, clone, multi-day and patch calls share the optional CheckOverbooking, Reschedule
 * and ManualReorder switches, which stay null when not sent. The two Restrict classes are
 * reachable only from the internal network and are hidden from metadata. They carry switches such
 * as IgnoreAccess and SkipGSR that the public routes do not expose.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
// using WorkBook.Utilities.Attributes; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities {

    /// <summary>
    /// Pairs a resource with a task. Equality and hashing use only ResourceId and TaskId, so
    /// StartDate and EndDate are carried data. In a HashSet, a second entry with the same resource
    /// and task but other dates makes Add return false, and the first entry keeps its dates.
    /// </summary>
    public class TaskAndResource : IEquatable<TaskAndResource> {
        public int ResourceId { get; set; }
        public int TaskId { get; set; }
        /// <summary>
        /// Not part of equality or the hash. Two instances that differ only in dates compare equal.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Hashes exactly the two fields that Equals compares, so equal instances always get equal
        /// hashes. Example: ResourceId 5 and TaskId 7 give 17*31+5 = 532, then 532*31+7 = 16499.
        /// Swapping them to ResourceId 7 and TaskId 5 gives 16559.
        /// </summary>
        public override int GetHashCode() {
            // Large ids push the multiplications past int range. The unchecked block lets them
            // wrap around instead of throwing, even when the project compiles with overflow
            // checking.
            unchecked {
                var hash = 17;
                // Maintain assymetry when hashing by using different fields
                hash = (hash * 31) + ResourceId;
                hash = (hash * 31) + TaskId;
                return hash;
            }
        }

        /// <summary>
        /// Anything that is not a TaskAndResource, null included, fails the type test and compares
        /// unequal. Every other value goes to the typed overload.
        /// </summary>
        public override bool Equals(object other) {
            if(!(other is TaskAndResource))
                return false;
            return Equals((TaskAndResource)other);
        }

        /// <summary>
        /// Typed comparison that IEquatable-aware collections call directly. It reads other's
        /// fields without a null check, so other must not be null.
        /// </summary>
        public bool Equals(TaskAndResource other) {
            return this.ResourceId == other.ResourceId && this.TaskId == other.TaskId;
        }
    }

    /// <summary>
    /// Single capacity used for given id.
    /// </summary>
    [Route("/resource/capacity/used/{Id}",
        Verbs = "GET",
        Summary = "Get a single capacity used record")]
    public class CapacityUsedRequest : IReturn<CapacityUsed> {

        /// <summary>
        /// Bound from the {Id} placeholder, so GET /resource/capacity/used/42 sets Id to 42.
        /// </summary>
        [ApiMember(Name = "Id",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "The id of the cap used record")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Returns all the relevant capacities of a task for given reference ids
    /// </summary>
    [OpenApiExport]
    [Route("/resource/capacity/usage/reference/{Id}",
        Verbs = "GET",
        Summary = "Get capacity records based on a task reference id")]
    public class CapacitiesUsedReferenceRequest : IReturn<List<CapacityUsed>> {

        /// <summary>
        /// Bound from the {Id} path segment. Its description calls it a task resource record id,
        /// the kind of id the move, delete and clone requests send as ReferenceId.
        /// </summary>
        [ApiMember(Name = "Id",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "The id of the cap used task resource record", ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// Carries the Obsolete attribute, so code that sets it gets a compiler warning. Its
        /// message points to Date.
        /// </summary>
        [ApiMember(Name = "Today",
            DataType = "boolean", IsRequired = false,
            Description = "If only data for today want to be returned", ParameterType = "query"), Obsolete("Obsolete as of version 13.0. Please use Date instead")]
        public bool? Today { get; set; }

        /// <summary>
        /// Optional query filter. When null, no date restriction is sent. When set, only bookings
        /// on that date are requested.
        /// </summary>
        [ApiMember(Name = "Date",
            DataType = "string", Format = "date-time", IsRequired = false,
            Description = "Only return bookings that are on the specified date", ParameterType = "query")]
        public DateTime? Date { get; set; }
    }

    /// <summary>
    /// Returns all the relevant capacities of a resource given a resource id
    /// </summary>
    [Route("/resource/capacity/usage/resource/{Id}",
        Verbs = "GET",
        Summary = "Get capacity records based on a resource id")]
    public class CapacitiesUsedResourceRequest : IReturn<List<CapacityUsed>> {

        /// <summary>
        /// Route binding matches the {Id} placeholder to the property name Id. The ResourceId name
        /// appears only in the API metadata.
        /// </summary>
        [ApiMember(Name = "ResourceId",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "The resource id of the cap used record", ParameterType = "Path")]
        public int Id { get; set; }

    }

    /// <summary>
    /// Update one selected capacity used for given id.
    /// </summary>
    [Route("/resource/capacity/used",
        Verbs = "PATCH",
        Summary = "A patch call to CapacityUsed to update values")]
    public class CapacityUsedPatchRequest : IReturn<CapacityUsed> {

        /// <summary>
        /// Maps field names to new values for one CapacityUsed record. Every value is a string, so
        /// numbers and dates arrive as text.
        /// </summary>
        [ApiMember(Name = "Patch",
            DataType = "object", IsRequired = true, Description = "The patch object for the cap used update")]
        public Dictionary<string, string> Patch { get; set; }

        /// <summary>
        /// Null when the client omits it, which lets the service tell "not sent" apart from false.
        /// </summary>
        [ApiMember(Name = "ManualReorder",
            DataType = "boolean", IsRequired = false,
            Description = "If bookings should be moved around to optimize positioning")]
        public bool? ManualReorder { get; set; }

        /// <summary>
        /// Nullable for the same reason: an omitted flag stays null rather than false.
        /// </summary>
        [ApiMember(Name = "CheckOverbooking",
            DataType = "boolean", IsRequired = false,
            Description = "If overbooking should be checked")]
        public bool? CheckOverbooking { get; set; }

        /// <summary>
        /// Per its description, this only matters when the patch leaves the resource overbooked.
        /// </summary>
        [ApiMember(Name = "Reschedule",
            DataType = "boolean", IsRequired = false,
            Description = "If rescheduling should be performed if overbooked")]
        public bool? Reschedule { get; set; }
    }

    /// <summary>
    /// New booking request.
    /// </summary>
    [Route("/resource/capacity/used", Verbs = "PUT")]
    public class CapacityUsedNewBookingRequest : IReturn<CapacityUsed> {

        /// <summary>
        /// Together with TaskId and DayDate, this says whose booking is created, for which task and
        /// on which day.
        /// </summary>
        [ApiMember(Name = "ResourceId",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "The Id of the resource")]
        public int ResourceId { get; set; }

        [ApiMember(Name = "TaskId",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "The Id of the task")]
        public int TaskId { get; set; }

        /// <summary>
        /// Sent as a date-time string. Its description calls it the date of the booking.
        /// </summary>
        [ApiMember(Name = "DayDate",
            DataType = "string", Format = "date-time",
            IsRequired = true, Description = "The date of the booking")]
        public DateTime DayDate { get; set; }

        /// <summary>
        /// Published as a JSON number. The decimal keeps values such as 7.5 hours exact.
        /// </summary>
        [ApiMember(Name = "HoursUsed",
            DataType = "number", Format = "double",
            IsRequired = true, Description = "The amount of hours used for the booking")]
        public decimal HoursUsed { get; set; }

        /// <summary>
        /// An int flag, not a bool. Per its description, 1 marks a booking with a set position
        /// rather than one placed automatically, and null leaves it unset.
        /// </summary>
        [ApiMember(Name = "StartTimeFixed",
            DataType = "integer", Format = "int32",
            IsRequired = false, Description = "Set to 1 if the new capacity used has a defined position and hasn't been added automatically.")]
        public int? StartTimeFixed { get; set; }

        /// <summary>
        /// Optional. Null means the client expressed no choice about the overbooking check.
        /// </summary>
        [ApiMember(Name = "CheckOverbooking",
            DataType = "boolean", IsRequired = false,
            Description = "If overbooking should be checked")]
        public bool? CheckOverbooking { get; set; }

        [ApiMember(Name = "Reschedule",
            DataType = "boolean", IsRequired = false,
            Description = "If rescheduling should be performed if overbooked")]
        public bool? Reschedule { get; set; }

        [ApiMember(Name = "ManualReorder",
            DataType = "boolean", IsRequired = false,
            Description = "If bookings should be moved around to optimize positioning")]
        public bool? ManualReorder { get; set; }

        /// <summary>
        /// Deprecated.  Version 8.45+ uses recurring tables
        /// </summary>
        [IgnoreDataMember]
        public int? RecurrenceId { get; set; }

    }

    /// <summary>
    /// Move Booking Request
    /// </summary>
    [Route("/resource/capacity/used/move", Verbs = "POST")]
    public class CapacityUsedMoveBookingRequest : IReturn<CapacityUsed> {

        /// <summary>
        /// Names the task resource of the booking being moved. OldDayDate and NewDayDate give the
        /// day it moves from and to, and NewResourceId lets the same call hand it to another
        /// resource.
        /// </summary>
        [ApiMember(Name = "ReferenceId",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "The Id of the task resource")]
        public int ReferenceId { get; set; }

        [ApiMember(Name = "NewResourceId",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "The Id of the new resource")]
        public int NewResourceId { get; set; }

        [ApiMember(Name = "OldDayDate",
            DataType = "string", Format = "date-time",
            IsRequired = true, Description = "The old date of the booking")]
        public DateTime OldDayDate { get; set; }

        [ApiMember(Name = "NewDayDate",
            DataType = "string", Format = "date-time",
            IsRequired = true, Description = "The new date of the booking")]
        public DateTime NewDayDate { get; set; }

        /// <summary>
        /// The hours of the booking after the move, sent as a decimal.
        /// </summary>
        [ApiMember(Name = "HoursUsed",
            DataType = "number", Format = "double",
            IsRequired = true, Description = "The amount of hours used for the booking")]
        public decimal HoursUsed { get; set; }

        /// <summary>
        /// Same meaning as on the new-booking request: 1 marks a booking with a set position.
        /// </summary>
        [ApiMember(Name = "StartTimeFixed",
            DataType = "integer", Format = "int32",
            IsRequired = false, Description = "Set to 1 if the new capacity used has a defined position and hasn't been added automatically.")]
        public int? StartTimeFixed { get; set; }

        [ApiMember(Name = "CheckOverbooking",
            DataType = "boolean", IsRequired = false,
            Description = "If overbooking should be checked")]
        public bool? CheckOverbooking { get; set; }

        [ApiMember(Name = "Reschedule",
            DataType = "boolean", IsRequired = false,
            Description = "If rescheduling should be performed if overbooked")]
        public bool? Reschedule { get; set; }

        [ApiMember(Name = "ManualReorder",
            DataType = "boolean", IsRequired = false,
            Description = "If bookings should be moved around to optimize positioning")]
        public bool? ManualReorder { get; set; }
    }

    /// <summary>
    /// Delete the booking
    /// </summary>
    [Route("/resource/capacity/used", Verbs = "DELETE")]
    public class CapacityUsedDeleteBookingRequest : IReturn<bool> {

        /// <summary>
        /// The task resource, resource, task and day together identify the booking to remove, and
        /// all four are marked required.
        /// </summary>
        [ApiMember(Name = "ReferenceId",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "The Id of the task resource")]
        public int ReferenceId { get; set; }

        [ApiMember(Name = "ResourceId",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "The Id of the resource")]
        public int ResourceId { get; set; }

        [ApiMember(Name = "TaskId",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "The Id of the task")]
        public int TaskId { get; set; }

        /// <summary>
        /// The day of the booking to delete, as a date-time string.
        /// </summary>
        [ApiMember(Name = "DayDate",
            DataType = "string", Format = "date-time",
            IsRequired = true, Description = "The date of the booking")]
        public DateTime DayDate { get; set; }
    }

    /// <summary>
    /// Delete the booking
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InternalNetworkAccess)]
    public class CapacityUsedDeleteBookingInternalRequest : IReturn<bool> {

        /// <summary>
        /// Identifies the booking with the same four fields as the public delete request. The
        /// switches below exist only on this internal contract.
        /// </summary>
        [ApiMember(Name = "ReferenceId",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "The Id of the task resource")]
        public int ReferenceId { get; set; }

        [ApiMember(Name = "ResourceId",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "The Id of the resource")]
        public int ResourceId { get; set; }

        [ApiMember(Name = "TaskId",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "The Id of the task")]
        public int TaskId { get; set; }

        [ApiMember(Name = "DayDate",
            DataType = "string", Format = "date-time",
            IsRequired = true, Description = "The date of the booking")]
        public DateTime DayDate { get; set; }

        /// <summary>
        /// Its description gives false as the default, so only an explicit true lets deletions in
        /// the past go ahead.
        /// </summary>
        [ApiMember(Name = "AllowPastDeletions",
            DataType = "boolean", IsRequired = false,
            Description = "If true, allow deletions in the past. Defaults to false")]
        public bool? AllowPastDeletions { get; set; }

        /// <summary>
        /// When true, per its description, the task resource hours are not recalculated after the
        /// deletion.
        /// </summary>
        [ApiMember(Name = "PreventRecalculation",
            DataType = "boolean", IsRequired = false,
            Description = "If true, The method will not recalculate task resource hours. Defaults to false")]
        public bool? PreventRecalculation { get; set; }

        /// <summary>
        /// When true, no notifications are sent for the deletion, per its description.
        /// </summary>
        [ApiMember(Name = "PreventNotifications",
            DataType = "boolean", IsRequired = false,
            Description = "If true, The method will not send notificaitons. Defaults to false")]
        public bool? PreventNotifications { get; set; }

        /// <summary>
        /// When true, the deletion runs even if the current user lacks access to it.
        /// </summary>
        [ApiMember(Name = "IgnoreAccess",
            DataType = "boolean", IsRequired = false,
            Description = "If true, run deletion of bookings despite user not having access to do so")]
        public bool? IgnoreAccess { get; set; }

        /// <summary>
        /// When true, group scheduling resources are left alone during the deletion, per its
        /// description.
        /// </summary>
        [ApiMember(Name = "SkipGSR",
            DataType = "boolean", IsRequired = false,
            Description = "If true, run Do not update Group Scheduling Resources when deleting bookings")]
        public bool? SkipGSR { get; set; }
    }

    /// <summary>
    /// Clone Booking Request
    /// </summary>
    [Route("/resource/capacity/used/duplicate", Verbs = "POST")]
    public class CapacityUsedCloneBookingRequest : IReturn<CapacityUsed> {

        /// <summary>
        /// OldId names the booking to copy and ReferenceId its task resource. The copy goes to
        /// NewResourceId on NewDayDate with HoursUsed hours.
        /// </summary>
        [ApiMember(Name = "ReferenceId",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "The Id of the task resource")]
        public int ReferenceId { get; set; }

        [ApiMember(Name = "OldId",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "The Id of the old booking")]
        public int OldId { get; set; }

        [ApiMember(Name = "NewResourceId",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "The Id of the new resource")]
        public int NewResourceId { get; set; }

        [ApiMember(Name = "NewDayDate",
            DataType = "string", Format = "date-time",
            IsRequired = true, Description = "The new date of the booking")]
        public DateTime NewDayDate { get; set; }

        /// <summary>
        /// Hours for the cloned booking, sent on their own rather than read from the old booking by
        /// this contract.
        /// </summary>
        [ApiMember(Name = "HoursUsed",
            DataType = "number", Format = "double",
            IsRequired = true, Description = "The amount of hours used for the booking")]
        public decimal HoursUsed { get; set; }

        [ApiMember(Name = "StartTimeFixed",
            DataType = "integer", Format = "int32",
            IsRequired = false, Description = "Set to 1 if the new capacity used has a defined position and hasn't been added automatically.")]
        public int? StartTimeFixed { get; set; }

        /// <summary>
        /// Same optional overbooking switch as on the new and move requests.
        /// </summary>
        [ApiMember(Name = "CheckOverbooking",
            DataType = "boolean", IsRequired = false,
            Description = "If overbooking should be checked")]
        public bool? CheckOverbooking { get; set; }

        [ApiMember(Name = "Reschedule",
            DataType = "boolean", IsRequired = false,
            Description = "If rescheduling should be performed if overbooked")]
        public bool? Reschedule { get; set; }

        [ApiMember(Name = "ManualReorder",
            DataType = "boolean", IsRequired = false,
            Description = "If bookings should be moved around to optimize positioning")]
        public bool? ManualReorder { get; set; }
    }

    /// <summary>
    /// Reorder request
    /// </summary>
    [Route("/resource/capacity/used/reorder", "POST", Summary = "Reorders bookings for a given user in a period. Run by agent.")]
    [RequiredRole("Agent")]
    public class CapacityUsedReorderPeriodRequest : IReturn<bool> {

        /// <summary>
        /// Only callers with the Agent role reach this request. UserId chooses whose bookings in
        /// the period are reordered.
        /// </summary>
        [ApiMember(Name = "UserId",
            Description = "Id of the user to sync calendar on",
            ParameterType = "body",
            DataType = "integer", Format = "int32", IsRequired = true)]
        public int UserId { get; set; }

        /// <summary>
        /// Optional lower bound. Leaving it null sends no start limit.
        /// </summary>
        [ApiMember(Name = "StartDate",
            Description = "The earliest date to include for calendar synchronization",
            ParameterType = "body",
            DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Optional upper bound. Leaving it null sends no end limit.
        /// </summary>
        [ApiMember(Name = "EndDate",
            Description = "The latest date to include for calendar synchronization",
            ParameterType = "body",
            DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? EndDate { get; set; }
    }

    /// <summary>
    /// Multi day request
    /// </summary>
    [Route("/resource/capacity/usage", Verbs = "POST")]
    public class CapacityUsedMultiDayRequest : IReturn<List<CapacityUsed>> {

        /// <summary>
        /// Books one task for one resource across a date span in a single call and returns a list
        /// of CapacityUsed.
        /// </summary>
        [ApiMember(Name = "ResourceId",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "The Id of the resource")]
        public int ResourceId { get; set; }

        [ApiMember(Name = "TaskId",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "The Id of the task")]
        public int TaskId { get; set; }

        /// <summary>
        /// Described as the hours for the bookings taken together. This contract does not state
        /// whether they are split per day.
        /// </summary>
        [ApiMember(Name = "HoursUsed",
            DataType = "number", Format = "double",
            IsRequired = true, Description = "The amount of hours used for the bookings")]
        public decimal HoursUsed { get; set; }

        /// <summary>
        /// Optional start of the span. Null sends no start day.
        /// </summary>
        [ApiMember(Name = "StartDayDate",
            DataType = "string", Format = "date-time",
            IsRequired = false, Description = "The starting date of the bookings")]
        public DateTime? StartDayDate { get; set; }

        /// <summary>
        /// Optional end of the span. Null sends no end day.
        /// </summary>
        [ApiMember(Name = "EndDayDate",
            DataType = "string", Format = "date-time",
            IsRequired = false, Description = "The ending date of the bookings")]
        public DateTime? EndDayDate { get; set; }

        [ApiMember(Name = "CheckOverbooking",
            DataType = "boolean", IsRequired = false,
            Description = "If overbooking should be checked")]
        public bool? CheckOverbooking { get; set; }

        [ApiMember(Name = "Reschedule",
            DataType = "boolean", IsRequired = false,
            Description = "If rescheduling should be performed if overbooked")]
        public bool? Reschedule { get; set; }

        [ApiMember(Name = "ManualReorder",
            DataType = "boolean", IsRequired = false,
            Description = "If bookings should be moved around to optimize positioning")]
        public bool? ManualReorder { get; set; }

        /// <summary>
        /// When true, per its description, bookings in the past after the start date are removed.
        /// </summary>
        [ApiMember(Name = "CleanPastBookings",
            DataType = "boolean", IsRequired = false,
            Description = "If bookings in the past after start date should be removed")]
        public bool? CleanPastBookings { get; set; }

        /// <summary>
        /// When true, the task period is not extended to cover the booked range, per its
        /// description.
        /// </summary>
        [ApiMember(Name = "MaintainTaskPeriod",
            DataType = "boolean", IsRequired = false,
            Description = "If The task period should not be extended based on period range")]
        public bool? MaintainTaskPeriod { get; set; }

        /// <summary>
        /// When true, a group scheduling resource override is allowed, subject to a company setting
        /// named in its description.
        /// </summary>
        [ApiMember(Name = "AllowGroupScheduleResourceOverride",
            DataType = "boolean", IsRequired = false,
            Description = "If true, allow group scheduling resource override based on company variable 49")]
        public bool? AllowGroupScheduleResourceOverride { get; set; }

        /// <summary>
        /// When true, the hours are added on top of the existing booking, per its description.
        /// </summary>
        [ApiMember(Name = "AddBooking",
            DataType = "boolean", IsRequired = false,
            Description = "If true, add hours on top of the existing booking")]
        public bool? AddBooking { get; set; }
    }

    /// <summary>
    /// Capacity used for schedule task resources.
    /// </summary>
    [Route("/resource/capacity/schedule", Verbs = "POST",
        Notes = "This method performs scheduling for a resource. It uses existing hours for resources, and books capacity from it.")]
    public class CapacityUsedScheduleRequest : IReturn<bool> {

        /// <summary>
        /// Task resource ids to schedule. Per the route notes, the service books capacity for them
        /// from the resources' existing hours.
        /// </summary>
        [ApiMember(Name = "Ids",
            DataType = "array", IsRequired = true, Description = "The list of task resource ids to schedule.")]
        public List<int> Ids { get; set; }
    }

    /// <summary>
    /// Internal capacity used for schedule task resources.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InternalNetworkAccess)]
    public class CapacityUsedScheduleInternalRequest : IReturn<bool> {
        /// <summary>
        /// Same task resource ids as the public schedule request. The nullable switches after it
        /// tune the run and stay null when unset.
        /// </summary>
        public List<int> Ids { get; set; }

        /// <summary>
        /// Per its name, a booking that falls in the past can raise an error instead of being
        /// accepted.
        /// </summary>
        public bool? ThrowOnBookingInPast { get; set; }

        public bool? LimitNotifications { get; set; }

        public bool? AllowExternal { get; set; }

        /// <summary>
        /// Nullable like the other switches, so an unset value stays null and is not read as false.
        /// </summary>
        public bool? AvoidPastBookings { get; set; }

        /// <summary>
        /// Same name as the access override on the internal delete request.
        /// </summary>
        public bool? IgnoreAccess { get; set; }

        public bool? ForceCleanOutsideBookings { get; set; }

        /// <summary>
        /// Same name as the group scheduling switch on the internal delete request.
        /// </summary>
        public bool? SkipGSR { get; set; }

        /// <summary>
        /// Per its name, lets the caller skip the automatic capacity calculation after scheduling.
        /// </summary>
        public bool? SkipRunAutomaticCapacityCalculation { get; set; }
    }

}
