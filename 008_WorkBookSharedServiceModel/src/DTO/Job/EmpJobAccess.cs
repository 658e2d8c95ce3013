/*
 * Maps EmpJobAccess rows that hold one employee's rights on one job within one company. EmpId,
 * JobID and CompId all carry PrimaryKey. The flags state which kinds of entry are allowed and
 * which job statuses are allowed. The class is obsolete.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    [Alias("EmpJobAccess")]
    [Obsolete("Use JobSqlExpressionRequest instead")]
    public class EmpJobAccess
    {
        [PrimaryKey]
        public int EmpId { get; set; }
        [PrimaryKey]
        [ForeignKeyInformation(typeof(Job))]
        public int JobID { get; set; }
        [PrimaryKey]
        public int CompId { get; set; }
        [Alias("CustDisplay")]
        public bool CustomerDisplay { get; set; }
        /// <summary>
        /// This flag alone is nullable, so a null value stays distinct from false.
        /// </summary>
        public bool? TimeRegAllow { get; set; }
        public bool MileageEntryAllowed { get; set; }
        public bool MaterialRegAllowed { get; set; }
        public bool SubsistenceAllowanceAllowed { get; set; }
        public bool ExpenseEntryAllowed { get; set; }
        public bool VouchRegAllowed { get; set; }
        /// <summary>
        /// There are six flags, one for each numbered suffix from 0 to 5.
        /// </summary>
        public bool AllowJobStatus0 { get; set; }
        public bool AllowJobStatus1 { get; set; }
        public bool AllowJobStatus2 { get; set; }
        public bool AllowJobStatus3 { get; set; }
        public bool AllowJobStatus4 { get; set; }
        public bool AllowJobStatus5 { get; set; }

    }
}
