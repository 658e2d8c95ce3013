/*
 * Maps a JobDetail table row and is also the body of POST requests to /job/description. It ties a
 * job to a job type with a title, a status, the resource that set the status, and the last update.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Detail
{
    [Alias("JobDetail")]
    [Route("/job/description", "POST")]
    public class JobDetail : ShouldSerializeFields
    {
        /// <summary>
        /// Unique identifier for this DTO.
        /// Specifying it as primary key and autoincrement, because this is how the legacy system was design...
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("DetailId")]
        public int Id { get; set; }

        /// <summary>
        /// JobId and JobTypeId are non-nullable, so a request that lacks them binds to 0.
        /// </summary>
        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int JobId { get; set; }

        [ForeignKeyInformation(typeof(JobType), nameof(JobType.Id))]
        public int JobTypeId { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// Status and its resource are stored in the Stat and StatResId columns; both are nullable.
        /// </summary>
        [Alias("Stat")]
        public int? Status { get; set; }

        [Alias("StatResId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? StatusResourceId { get; set; }

        /// <summary>
        /// The UpdateResId column; ForeignKeyInformation names Resource.Id, as for
        /// StatusResourceId.
        /// </summary>
        [Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? UpdateResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }
    }
}
