using ServiceStack;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Web;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry
{
    /// <summary>
    /// Get a list of subsistence allowance entries.
    /// </summary>
    [Route("/personalexpense/subsistenceallowances", Verbs = "GET")]
    public class SubsistenceAllowanceEntriesRequest : IReturn<List<JobSubsistenceAllowance>>
    {
        /// <summary>
        /// List of resources to filter from when getting entries.
        /// </summary>
        [ApiMember(Name = "ResourceIds", Description = "List of resources to filter from when getting entries.", ParameterType = "query", DataType = "array", IsRequired = true)]
        public List<int> ResourceIds { get; set; }

        /// <summary>
        /// Approval status
        /// </summary>
        [ApiMember(Name = "ApprovalStatus", Description = "Approval status for the Subsistence Allowance. (10 = Draft, 20 = For approval, 40 = Approved, 60 = Booked).", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ApprovalStatus { get; set; }
    }

    /// <summary>
    /// Get a specific Subsistence allowance.
    /// </summary>
    [Route("/personalexpense/subsistenceallowance/{Id}", Verbs = "GET")]
    public class SubsistenceAllowanceEntryRequest : IReturn<JobSubsistenceAllowance>
    {
        /// <summary>
        /// Resource Id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of a given Subsistence allowance", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Update a subsistence allowance.
    /// </summary>
    [Route("/personalexpense/subsistenceallowance", Verbs = "PATCH")]
    public class SubsistenceAllowanceEntryUpdateRequest : IReturn<JobSubsistenceAllowance>
    {
        /// <summary>
        /// Patch containing updated values.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Delete a subsistence allowance.
    /// </summary>
    [Route("/personalexpense/subsistenceallowance/{Id}", Verbs = "DELETE")]
    public class SubsistenceAllowanceEntryDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of a given Subsistence allowance
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of a given Subsistence allowance", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Inserts a new subsistence allowance.
    /// </summary>
    [Route("/personalexpense/subsistenceallowance", Verbs = "PUT")]
    public class SubsistenceAllowanceEntryInsertRequest : IReturn<JobSubsistenceAllowance>
    {
        /// <summary>
        /// Resource adding an entry to.
        /// </summary>
        /// <remarks>Defaults to currenct user and changing to other than currenct user is restricted to admins</remarks>
        [ApiMember(Name = "ResourceId", Description = "Resource adding an entry to. Defaults to currenct user and changing to other than currenct user is restricted to admins", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// Approve a Subsistence Allowance
    /// </summary>
    [Route("/personalexpense/Approve/subsistenceallowance/{Id}", "POST")]
    public class SubsistenceAllowanceEntryApproveRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the time entry to approve
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the subsistence allowance to approve", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
