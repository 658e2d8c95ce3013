/*
 * Maps the same EmpJobAccess table, reading only the job and employee ids and declaring no primary
 * key. It is obsolete.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    [Alias("EmpJobAccess")]
    [Obsolete("Use JobSqlExpressionRequest instead")]
    public class EmpJobAccesstmp
    {
        [ForeignKeyInformation(typeof(Job))]
        public int JobID { get; set; }
        public int EmpId { get; set; }

    }
}
