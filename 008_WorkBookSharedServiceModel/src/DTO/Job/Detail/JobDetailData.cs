using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Detail
{
    /// <summary>
    /// The same route accepts both PUT and POST and binds to this type.
    /// </summary>
    [Route("/job/description/detail", "PUT")]
    [Route("/job/description/detail", "POST")]
    [Alias("JobDetailData")]
    public class JobDetailData
    {
        /// <summary>
        /// Unique identifier.
        /// Specifying it as primary key and autoincrement, because this is how the legacy system was design...
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(JobDetail), nameof(JobDetail.Id))]
        public int DetailId { get; set; }

        /// <summary>
        /// SubjectNum is a short, so values must fit in the range -32768 to 32767.
        /// </summary>
        [Alias("SubjectNum")]
        public short? SubjectNumber { get; set; }

        public string SubjectText { get; set; }

        public string Context { get; set; }

        /// <summary>
        /// DisplayLine and Active are non-nullable bools, so a missing value binds as false.
        /// </summary>
        public bool DisplayLine { get; set; }

        [Alias("SubjectIsActive")]
        public bool Active { get; set; }

        /// <summary>
        /// ValueId and SysJobTypeDetailId both point into job type settings, and either may be
        /// null.
        /// </summary>
        [ForeignKeyInformation(typeof(JobTypeDetailValues), nameof(JobTypeDetailValues.Id))]
        public int? ValueId { get; set; }

        [ForeignKeyInformation(typeof(JobTypeDetail), nameof(JobTypeDetail.Id))]
        public int? SysJobTypeDetailId { get; set; }

        /// <summary>
        /// CheckedByUserId and CheckedDate are separate nullable fields. Nothing here requires them
        /// to be set together.
        /// </summary>
        public int? CheckedByUserId { get; set; }

        public DateTime? CheckedDate { get; set; }

        /// <summary>
        /// When and by whom the line was last changed; the job description service sets both on insert.
        /// </summary>
        public DateTime? UpdateDate { get; set; }

        public int? UpdateResourceId { get; set; }
    }
}
