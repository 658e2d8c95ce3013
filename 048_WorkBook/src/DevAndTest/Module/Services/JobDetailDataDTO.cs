/*
 * Maps the JobDetailData table, whose rows belong to a JobDetail row through DetailId. The service
 * joins them to JobDetail to list a job's detail data, optionally for one detail.
 */
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.DevAndTest.Module.Services
{
    [Alias("JobDetailData")]
    public class JobDetailDataDTO
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        /// <summary>
        /// DetailId is the join key matched against JobDetailDTO.Id.
        /// </summary>
        public int DetailId { get; set; }

        /// <summary>
        /// SubjectNumber reads SubjectNum, and Active below reads SubjectIsActive.
        /// </summary>
        [Alias("SubjectNum")]
        public int? SubjectNumber { get; set; }
        public String SubjectText { get; set; }
        public String Context { get; set; }
        public Boolean DisplayLine { get; set; }
        [Alias("SubjectIsActive")]
        public Boolean Active { get; set; }
        public int? ValueId { get; set; }
        public int? SysJobTypeDetailId { get; set; }
        public int? CheckedByUserId { get; set; }
        public DateTime? CheckedDate { get; set; }
    }
}
