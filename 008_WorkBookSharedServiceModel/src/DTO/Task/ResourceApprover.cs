/*
 * Maps two approver tables for task resources through OrmLite attributes: one for approving
 * finished work and one for approving bookings. Each row links a task-resource id, a role and an
 * approving resource. Approval, rejection and the last update are each recorded as a separate
 * nullable who/when pair. The substitution fields keep the role and resource that were replaced.
 * The two classes carry nearly the same columns, but the booking class adds ApproveComment, has no
 * AutoIncrement on its key and declares far fewer foreign-key annotations.
 */
#region Using Statements
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
#endregion

namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    [Alias("TaskResApprover")]
    public class TaskResourceDoneApprover
    {
        /// <summary>
        /// AutoIncrement lets the database generate RecordID, so Id is 0 before insert and is
        /// filled in afterwards.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordID")]
        public Int32 Id { get; set; }

        [Alias("IsDeleted")]
        public Boolean Deleted { get; set; }

        [Alias("TaskResId")]
        [ForeignKeyInformation(typeof(TaskResDTO), nameof(TaskResDTO.Id))]
        public Int32 TaskResourceId { get; set; }

        /// <summary>
        /// Carries the same ForeignKeyInformation arguments as SubstituteOriginalRoleId, so both
        /// refer to the same wbEnum lookup.
        /// </summary>
        [ForeignKeyInformation(typeof(Core.Helpers.wbEnum), nameof(Core.Helpers.wbEnum.HeaderId), "", 676)]
        public Int32 RoleId { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public Int32 ResourceId { get; set; }

        /// <summary>
        /// Priority and AuthorityAmount are nullable, so a row can be stored without an order or an
        /// amount.
        /// </summary>
        public Int32? Priority { get; set; }

        public Decimal? AuthorityAmount { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public Int32? AddedByResourceId { get; set; }

        [Alias("IsApproved")]
        public Boolean Approved { get; set; }

        /// <summary>
        /// Approved is a non-null flag that defaults to false, while its date and resource stay
        /// null until an approval is recorded.
        /// </summary>
        public DateTime? ApproveDate { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public Int32? ApproveResourceId { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public Int32? RejectResourceId { get; set; }

        public string RejectComment { get; set; }

        public DateTime? RejectDate { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public Int32? UpdateResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        [ForeignKeyInformation(typeof(Core.Helpers.wbEnum), nameof(Core.Helpers.wbEnum.HeaderId), "", 676)]
        public Int32? SubstituteOriginalRoleId { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public Int32? SubstituteOriginalResourceId { get; set; }

        [Alias("IsNotified")]
        public Boolean Notified { get; set; }
    }

    [Alias("TaskResBookingApprover")]
    public class TaskResourceBookingApprover
    {
        /// <summary>
        /// There is no AutoIncrement here, so OrmLite inserts whatever Id the caller has set, and a
        /// new row needs its Id assigned first.
        /// </summary>
        [PrimaryKey]
        [Alias("RecordID")]
        public Int32 Id { get; set; }

        [Alias("IsDeleted")]
        public Boolean Deleted { get; set; }

        [Alias("TaskResId")]
        public Int32 TaskResourceId { get; set; }

        public Int32 RoleId { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public Int32 ResourceId { get; set; }

        public Int32? Priority { get; set; }

        public Decimal? AuthorityAmount { get; set; }

        public Int32? AddedByResourceId { get; set; }

        [Alias("IsApproved")]
        public Boolean Approved { get; set; }

        public DateTime? ApproveDate { get; set; }

        public Int32? ApproveResourceId { get; set; }

        public Int32? RejectResourceId { get; set; }

        public string RejectComment { get; set; }

        public DateTime? RejectDate { get; set; }

        public Int32? UpdateResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        public Int32? SubstituteOriginalRoleId { get; set; }

        public Int32? SubstituteOriginalResourceId { get; set; }

        [Alias("IsNotified")]
        public Boolean Notified { get; set; }

        /// <summary>
        /// Exists only on the booking class; the done-approver class keeps just RejectComment.
        /// </summary>
        public string ApproveComment { get; set; }
    }
}
