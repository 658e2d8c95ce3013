/*
 * Maps one approver row of an absence request to its table through OrmLite attributes. The row
 * records the approver's role and priority, the approve and reject outcomes, the last update and,
 * for a substitute, the original role and resource being stood in for. Alias attributes bind
 * several properties to differently named columns, so hand-written SQL must use the column names.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack.DataAnnotations;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    public class AbsenceRequestApprover
    {
        /// <summary>
        /// The database fills this key on insert because of AutoIncrement, and it is stored in the
        /// RecordID column.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordID")]
        public int Id { get; set; }
        [Alias("IsDeleted")]
        public bool Deleted { get; set; }
        [Alias("AbsenceRecId")]
        [ForeignKeyInformation(typeof(AbsenceRequest), "Id")]
        public int AbsenceRequestId { get; set; }
        /// <summary>
        /// RoleId and SubstituteOriginalRoleId carry identical wbEnum reference arguments, so both
        /// hold values of the same kind.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 676)]
        public int RoleId { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id")]

        public int ResourceId { get; set; }

        public int? Priority { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]

        public int? AddedByResourceId { get; set; }
        [Alias("IsApproved")]
        public bool Approved { get; set; }
        public DateTime? ApproveDate { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id")]

        public int? ApproveResourceId { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id")]

        public int? RejectResourceId { get; set; }
        public string RejectComment { get; set; }
        public DateTime? RejectDate { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 676)]
        public int? SubstituteOriginalRoleId { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? SubstituteOriginalResourceId { get; set; }
        [Alias("IsNotified")]
        public bool Notified { get; set; }

    }
}
