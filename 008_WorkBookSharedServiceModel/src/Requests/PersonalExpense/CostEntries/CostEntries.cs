using ServiceStack;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries
{
    /// <summary>
    /// Get a list of cost entries.
    /// </summary>
    [Route("/personalexpense/costentries", Verbs = "GET")]
    public class CostEntriesRequest : IReturn<List<CostEntryViewDTO>>
    {
        /// <summary>
        /// Resource id
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Resource for the selected cost entries. Will fallback to current user if none is set.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Approval status
        /// </summary>
        [ApiMember(Name = "ApprovalStatus", Description = "Approval status for the cost entries. (10 = Draft, 20 = For approval, 40 = Approved, 60 = Booked).\nIf not set, default to 10 and 20.", ParameterType = "query", DataType = "int[]", IsRequired = false)]
        public List<int> ApprovalStatus { get; set; }
    }

    /// <summary>
    /// Get a specific quotation entry.
    /// </summary>
    [Route("/personalexpense/costentry/{Id}", Verbs = "GET")]
    public class CostEntryRequest : IReturn<CostEntryViewDTO>
    {
        /// <summary>
        /// cost entry id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Cost entry id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Resource id
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Resource for the selected cost entries. Will fallback to current user if none is set.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }
    }
}
