/*
 * Request DTOs for duplicating a mileage entry and for working with stored distances between two
 * locations. The distance requests share /mileage/calculatedistance: GET calculates the distance
 * for a start and end location, PUT stores a distance for a pair of locations, DELETE removes by a
 * list of ids, and PATCH applies a field map. Only the duplicate route has a path placeholder; the
 * others take their values from the query string or body.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry
{
    /// <summary>
    /// {Id} binds to Id, so PUT /mileage/duplicate/7 gives Id = 7; the response is a MileageDTO
    /// rather than a bool.
    /// </summary>
    [Route("/mileage/duplicate/{Id}", "PUT")]
    public class MileageDuplicateRequest : IReturn<MileageDTO>
    {
        public int Id { get; set; }
    }

    /// <summary>
    /// Both location ids are non-nullable, so omitted ones arrive as 0. OneWay and DistanceInMiles
    /// are nullable and arrive as null when omitted, the state the description treats as false.
    /// </summary>
    [Route("/mileage/calculatedistance", "GET",
        Summary = "Calculate a distance between Start and End location id for mileage.")]
    public class MileageDistanceRequest : IReturn<MileageDirveLocationReference>
    {
        /// <summary>
        /// Location start Id 
        /// </summary>
        [ApiMember(Name = "StartLocationId", Description = "Id of the start location", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int StartLocationId { get; set; }
        /// <summary>
        /// Location end id
        /// </summary>
        [ApiMember(Name = "EndLocationId", Description = "Id of the end location", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int EndLocationId { get; set; }
        /// <summary>
        /// Is one way?
        /// </summary>
        [ApiMember(Name = "OneWay", Description = "Is this a one way trip? Defaults to false.", IsRequired = false, DataType = "boolean", ParameterType = "query")]
        public bool? OneWay { get; set; }

        /// <summary>
        /// Is distance in miles
        /// </summary>
        [ApiMember(Name = "DistanceInMiles", Description = "Returns the distance in miles. Defaults to false.", IsRequired = false, DataType = "boolean", ParameterType = "query")]
        public bool? DistanceInMiles { get; set; }
    }

    /// <summary>
    /// The route template has no placeholders, so LocationA, LocationB and Distance come from the
    /// query string or body despite the path ParameterType in the metadata. Distance is a
    /// non-nullable decimal, so an omitted value becomes 0.
    /// </summary>
    [Route("/mileage/calculatedistance", "PUT")]
    public class MileageDistancePutRequest : IReturn<bool>
    {
        /// <summary>
        /// Location A Id
        /// </summary>
        [ApiMember(Name = "LocationA", Description = "Id of a location", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int LocationA { get; set; }

        /// <summary>
        /// Location B Id
        /// </summary>
        [ApiMember(Name = "LocationB", Description = "Id of a location", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int LocationB { get; set; }

        /// <summary>
        /// Distance between A and B
        /// </summary>
        [ApiMember(Name = "Distance", Description = "Id of a location", ParameterType = "path", DataType = "number", Format = "double", IsRequired = false)]
        public decimal Distance { get; set; }
    }

    /// <summary>
    /// Ids is a list, so one DELETE can name several location ids; it stays null if the client
    /// sends none.
    /// </summary>
    [Route("/mileage/calculatedistance", "DELETE")]
    public class MileageDistanceDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Location ids
        /// </summary>
        [ApiMember(Name = "Ids", Description = "Id of a location", ParameterType = "path", DataType = "int[]", IsRequired = true)]
        public List<int> Ids { get; set; }
    }

    /// <summary>
    /// Returns the updated location reference instead of a bool, so the caller sees the result of
    /// the patch.
    /// </summary>
    [Route("/mileage/calculatedistance", "PATCH")]
    public class MileageDistancePatchRequest : IReturn<MileageDirveLocationReference>
    {
        public Dictionary<string, string> Patch { get; set; }
    }
}
