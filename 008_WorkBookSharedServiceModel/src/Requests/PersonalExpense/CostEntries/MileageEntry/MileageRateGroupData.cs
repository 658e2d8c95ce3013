/*
 * Request DTOs for the link records that place a mileage rate in a mileage rate group, all on
 * /mileage/rate/group/data and told apart by verb. GET lists links filtered by rate and group, PUT
 * adds a rate to a group, DELETE removes it, and PATCH changes a link through a field map. Insert
 * and delete identify a link by the pair of rate id and group id rather than by a single key.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry
{
    /// <summary>
    /// Returns a list of link records; the two filters differ in nullability.
    /// </summary>
    [Route("/mileage/rate/group/data", "GET", Summary = "Mileage rate group data")]
    public class MileageRateGroupDataRequest : IReturn<List<MileageRateGroupData>>
    {
        /// <summary>
        /// Non-nullable despite being optional in the metadata, so an omitted rate filter arrives
        /// as 0 instead of null; the group filter below stays null.
        /// </summary>
        [ApiMember(Name = "MileageRateId", Description = "Filter on MileageRateId.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int MileageRateId { get; set; }

        [ApiMember(Name = "MileageRateGroupId", Description = "Filter on MileageRateGroupId.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? MileageRateGroupId { get; set; }
    }

    /// <summary>
    /// Both ids are required and non-nullable; the response is the created link record.
    /// </summary>
    [Route("/mileage/rate/group/data", "PUT", Summary = "Insert a mileage rate into a mileage rate group.")]
    public class MileageRateGroupDataPutRequest : IReturn<DTO.PersonalExpense.CostEntries.MileageEntry.MileageRateGroupData>
    {
        [ApiMember(Name = "MileageRateId", Description = "The mileage rate id you will insert.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int MileageRateId { get; set; }

        [ApiMember(Name = "MileageRateGroupId", Description = "The mileage rate group you will insert it into.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int MileageRateGroupId { get; set; }
    }

    /// <summary>
    /// The pair of ids identifies the link to remove, and the response is a bool.
    /// </summary>
    [Route("/mileage/rate/group/data", "DELETE", Summary = "Deletes a mileage rate from a mileage rate group.")]
    public class MileageRateGroupDataDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "MileageRateId", Description = "The mileage rate id you will delete.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int MileageRateId { get; set; }

        [ApiMember(Name = "MileageRateGroupId", Description = "The mileage rate group you will delete it from.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int MileageRateGroupId { get; set; }
    }

    /// <summary>
    /// The patch class carries only the field map, so any key for the link must be among its
    /// entries.
    /// </summary>
    [Route("/mileage/rate/group/data", "Patch")]
    public class MileageRateGroupDataPatchRequest : IReturn<DTO.PersonalExpense.CostEntries.MileageEntry.MileageRateGroupData>
    {
        public Dictionary<string, string> Patch { get; set; }
    }
}
