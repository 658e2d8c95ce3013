/*
 * Two requests for a short form of mileage rates: a list filtered by company and active state, and
 * a single one by id.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry
{
    /// <summary>
    /// The Route lists no verbs, so ServiceStack matches it for any HTTP verb. Both filters are
    /// nullable and stay null when omitted.
    /// </summary>
    [Route("/mileage/types")]
    public class MileageTypesSimpleRequest : IReturn<List<MileageRateSimple>>
    {
        public int? CompanyId { get; set; }
        /// <summary>
        /// Filter on active/inactive
        /// </summary>
        [ApiMember(Name = "Active", DataType = "boolean", Description = "Filter on active/inactive")]
        public bool? Active { get; set; }

    }

    /// <summary>
    /// The {id} placeholder binds to the Id property, since ServiceStack matches property names
    /// regardless of case.
    /// </summary>
    [Route("/mileage/type/{id}")]
    public class MileageTypeSimpleRequest : IReturn<MileageRateSimple>
    {
        public int Id { get; set; }
    }
}
