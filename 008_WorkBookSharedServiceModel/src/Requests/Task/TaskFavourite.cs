/*
 * Request contracts for task favourites, task resource prices, resource assignability checks and
 * moving bookings between resources on a task. Each request class names its route and verb and,
 * through IReturn, the reply type a typed client deserializes. ResourceHours is the only type here
 * with behaviour: value equality over ResourceId and Hours, so hashed collections treat two
 * entries with the same pair as one item. TaskResourceMoveBookingRequest carries a list of it, and
 * TaskResourceHoursInternal holds the same resource-and-hours data together with a task id and an
 * approval flag.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using System.Collections.Immutable;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Route("/task/{Id}/favourite", "POST")]
    [Api("Set a task as favourite")]
    public class TaskFavouriteRequest : IReturn<TaskFavouriteDTO>
    {
        /// <summary>
        /// Task Id
        /// </summary>
        [ApiMember(Name = "TaskId", Description = "Task id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// The ids travel in the POST body, so this route has no path parameters at all.
    /// </summary>
    [Route("/task/resources/price", "POST")]
    public class TasksResourcePriceRequest : IReturn<List<TaskResourcePriceVisualization>>
    {
        /// <summary>
        /// A list of task resource Ids to get the prices for
        /// </summary>
        [ApiMember(Name = "Ids", Description = "Task resource ids", ParameterType = "body", DataType = "array", IsRequired = true)]
        public List<int> Ids { get; set; }
    }


    /// <summary>
    /// Unlike ResourceAssignableToTaskRequest below, which checks one resource taken from the path,
    /// this checks several at once, with the task in the path and the resource ids in the query.
    /// </summary>
    [Route("/task/{Id}/resources/assignable", "POST", Summary = "Returns a list of resources that can be booked on a task")]
    public class ResourcesAssignableToTaskRequest : IReturn<List<TaskResourceAssignableStatusVisualization>>
    {
        [ApiMember(Name = "Id", ParameterType = "path", Description = "Task to assign resource to", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        [ApiMember(Name = "ResourceIds", ParameterType = "query", Description = "Resources to assign", DataType = "array", IsRequired = true)]
        public List<int> ResourceIds { get; set; }
    }


    [Route("/task/{TaskId}/resource/{ResourceId}/assignable", "POST", Summary = "Returns true if resource can be assigned to task. Otherwise throws an error.")]
    public class ResourceAssignableToTaskRequest : IReturn<bool>
    {
        [ApiMember(Name = "ResourceId", ParameterType = "path", Description = "The resource to assign", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }

        [ApiMember(Name = "TaskId", ParameterType = "path", Description = "Task to assign resource to.", DataType = "integer", Format = "int32", IsRequired = true)]
        public int TaskId { get; set; }
    }


    /// <summary>
    /// Equality and hashing use only ResourceId and Hours, so two instances that differ only in
    /// TaskResource compare equal and hash alike.
    /// </summary>
    public class ResourceHours : IEquatable<ResourceHours>
    {
        public int ResourceId { get; set; }
        public decimal Hours { get; set; }
        public TaskResDTO TaskResource { get; set; }

        // Per https://msdn.microsoft.com/en-us/library/ms173147(VS.80).aspx, we should
        // always write Equals and GetHashCode in terms of each other if overriding both
        public override int GetHashCode()
        {
            // unchecked lets the int multiply-and-add wrap instead of throwing; it does not cover
            // the decimal-to-int cast below, which throws OverflowException when Hours * 10000
            // falls outside int range, roughly beyond ±214748 hours.
            unchecked // overflow is fine
            {
                // Seed 17 and multiplier 31 mix the two fields in order; for ResourceId 5 and
                // Hours 1.5 the hash is (17 * 31 + 5) * 31 + 15000 = 31492.
                int hash = 17;
                hash = hash * 31 + ResourceId;
                // Hours is scaled by 10000 and truncated so that fractional hours still change the
                // hash; 1.5 and 1.50 both give 15000, matching Equals, where decimal == ignores
                // trailing zeros. Hours that differ only past the fourth decimal hash alike yet
                // stay unequal, which hashing permits.
                hash = hash * 31 + (int)(Hours * 10000);
                return hash;
            }
        }

        /// <summary>
        /// Any argument that is not a ResourceHours, including null, is unequal; otherwise the
        /// typed overload decides.
        /// </summary>
        public override bool Equals(object other) => other is ResourceHours
                    ? Equals((ResourceHours)other)
                    : false;

        /// <summary>
        /// Compares exactly the two fields GetHashCode mixes, so equal objects always get equal
        /// hashes.
        /// </summary>
        public bool Equals(ResourceHours other) => (ResourceId == other.ResourceId && Hours == other.Hours);
    }

    /// <summary>
    /// Data holder pairing a resource's hours on a given task with the task resource row; unlike
    /// ResourceHours it does not override equality, so instances compare by reference.
    /// </summary>
    [ServiceStack.DataAnnotations.Description("NoTest")]
    [DatabaseTable(false)]
    public class TaskResourceHoursInternal
    {
        public int ResourceId { get; set; }
        public int TaskId { get; set; }
        public decimal Hours { get; set; }
        public TaskResDTO TaskResource { get; set; }
        /// <summary>
        /// Nullable, so an unset flag stays distinguishable from an explicit false.
        /// </summary>
        public bool? SendBookingsToApproval { get; set; }
    }

    [Api("Moves booking from one resource to a list of resources")]
    [Route("/task/{TaskId}/resource/{ResourceId}/booking/move", "POST")]
    public class TaskResourceMoveBookingRequest : IReturn<bool>
    {
        [ApiMember(Name = "ResourceId", ParameterType = "path", Description = "The resource to move hours from", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }

        [ApiMember(Name = "TaskId", ParameterType = "path", Description = "Task to move bookings on", DataType = "integer", Format = "int32", IsRequired = true)]
        public int TaskId { get; set; }

        /// <summary>
        /// NewHours is a non-nullable decimal though marked optional, so omitting it binds 0, which
        /// cannot be told apart from an explicit zero.
        /// </summary>
        [ApiMember(Name = "NewHours", DataType = "number", Format = "double", IsRequired = false, ParameterType = "query", Description = "The new hours for the old resource")]
        public decimal NewHours { get; set; }

        /// <summary>
        /// Each entry pairs a target ResourceId with the hours to apply to it; entries with equal
        /// ResourceId and Hours count as equal through ResourceHours' equality.
        /// </summary>
        [ApiMember(Name = "ResourceHours", DataType = "array", IsRequired = true, ParameterType = "query", Description = "List of resources with how many hours to apply.")]
        public List<ResourceHours> ResourceHours { get; set; }

        [ApiMember(Name = "SendBookingsToApproval", DataType = "boolean", IsRequired = false, ParameterType = "query", Description = "Send the affected resources for approval")]
        public bool? SendBookingsToApproval { get; set; }
    }

    /// <summary>
    /// Here Id is the favourite's own id, unlike TaskFavouriteRequest and UserTaskFavoriteRequest,
    /// where Id is a task id; the same path under another verb is TaskFavouriteDeleteRequest.
    /// </summary>
    [Route("/task/favourite/{Id}", "GET")]
    [Api("Get a task favourite by Id")]
    public class TaskFavouriteGetRequest : IReturn<TaskFavouriteDTO>
    {
        /// <summary>
        /// Id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Task favourite id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }



    /// <summary>
    /// Has no properties, so only the route and verb select this request and nothing is bound from
    /// path, query or body.
    /// </summary>
    [Route("/user/task/favorites", "GET")]
    [Api("Get current user's favorite tasks")]
    public class UserTaskFavouritesRequest : IReturn<List<TaskFavouriteDTO>>
    {
    }

    [Route("/user/task/{Id}/favorite", "GET")]
    [Api("Get a resource's favorite tasks")]
    public class UserTaskFavoriteRequest : IReturn<TaskFavouriteDTO>
    {
        /// <summary>
        /// Task Id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Task Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    [Route("/task/favourite/{Id}", "Delete")]
    [Api("Delete a task favourite by Id")]
    public class TaskFavouriteDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Task favourite id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Both filters are nullable, so each can be left out on its own; a null value means that
    /// filter was not supplied.
    /// </summary>
    [Route("/task/favourite", "GET")]
    [Api("Get task favourites by ResourceId and/or TaskId")]
    public class TaskFavouriteGetMultipleRequest : IReturn<List<TaskFavouriteDTO>>
    {
        /// <summary>
        /// ResourceId
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Resource id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }

        /// <summary>
        /// TaskId
        /// </summary>
        [ApiMember(Name = "TaskId", Description = "Task id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? TaskId { get; set; }
    }


    /// <summary>
    /// Both ids are required non-nullable ints, so a value left out binds as 0.
    /// </summary>
    [Route("/task/favourite", "PUT")]
    [Api("Save a task favourite")]
    public class TaskFavouritePutRequest : IReturn<TaskFavouriteDTO>
    {
        /// <summary>
        /// ResourceId
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Resource id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }

        /// <summary>
        /// TaskId
        /// </summary>
        [ApiMember(Name = "TaskId", Description = "Task id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int TaskId { get; set; }
    }
}
