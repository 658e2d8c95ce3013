/*
 * Lists a resource attached as a contact on a job, with the resource's name and an active flag.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    public class JobContactList
    {
        /// <summary>
        /// Id is derived, not stored: JobId 12 and ResourceId 7 give "12_7". Ignore keeps it out of
        /// the column mapping.
        /// </summary>
        [Ignore]
        public string Id => JobId + "_" + ResourceId;

        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job), nameof(Job.Id), "", 0)]
        public int JobId { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "", 0)]
        public int ResourceId { get; set; }

        public string ResourceName { get; set; }

        [Alias("IsActive")]
        public bool Active { get; set; }
    }
}
