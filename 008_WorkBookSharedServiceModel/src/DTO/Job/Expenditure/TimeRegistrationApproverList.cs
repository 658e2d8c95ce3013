/*
 * Represents one output row of the GetTimeRegApproverList database function. Each row is an
 * approver entry for a time registration record, with resource, role, approval or rejection date,
 * icon, reject comment and a deleted flag.
 */
using System;

using ServiceStack.DataAnnotations;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [DatabaseFunctionOutput("GetTimeRegApproverList")]
    public class TimeRegistrationApproverList
    {
        [AutoIncrement]
        [PrimaryKey]
        [Alias("RowId")]
        public int Id { get; set; }

        public int? RecordId { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? ResourceId { get; set; }

        public int? RoleId { get; set; }

        /// <summary>
        /// Approve binds to ApproveDate. Since it and RejectDate are both nullable, an entry may
        /// have neither, either or both dates set.
        /// </summary>
        [Alias("ApproveDate")]
        public DateTime? Approve { get; set; }

        public string Icon { get; set; }

        public DateTime? RejectDate { get; set; }

        public string RejectComment { get; set; }

        /// <summary>
        /// Deleted is a nullable bool, so rows where the column is null read as null rather than
        /// false.
        /// </summary>
        [Alias("IsDeleted")]
        public bool? Deleted { get; set; }
    }
}
