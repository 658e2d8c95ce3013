/*
 * Two GET requests that split a company's mileage rates by membership in one mileage rate group,
 * one on the notingroup path and one on the ingroup path. They carry the same two non-nullable
 * ids, so an omitted company or group arrives as 0, and both return a list of mileage rate DTOs.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry
{
    /// <summary>
    /// The trailing comma inside the attribute brackets is allowed in C# and has no effect.
    /// </summary>
    [Route("/mileage/rate/notingroup", "GET",
        Summary = "Will get the mileage rates that is not currently in the mileagerategroup."),
    ]
    public class MileageRateNotOnListRequest : IReturn<List<DTO.PersonalExpense.CostEntries.MileageEntry.MileageRate>>
    {
        /// <summary>
        /// Company id
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Filter on Company id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int CompanyId { get; set; }
        /// <summary>
        /// MileageRateGroup id
        /// </summary>
        [ApiMember(Name = "MileageRateGroupId", Description = "Filter on MileageRateGroupId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int MileageRateGroupId { get; set; }
    }

    /// <summary>
    /// Same parameters and response as the notingroup request, differing only by the ingroup route
    /// path.
    /// </summary>
    [Route("/mileage/rate/ingroup", "GET",
        Summary = "Will get the mileage rates that is not currently in the mileagerategroup.")]
    public class MileageRateOnListRequest : IReturn<List<DTO.PersonalExpense.CostEntries.MileageEntry.MileageRate>>
    {
        /// <summary>
        /// Company id
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Filter on Company id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int CompanyId { get; set; }
        /// <summary>
        /// MileageRateGroup id
        /// </summary>
        [ApiMember(Name = "MileageRateGroupId", Description = "Filter on MileageRateGroupId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int MileageRateGroupId { get; set; }
    }
}
