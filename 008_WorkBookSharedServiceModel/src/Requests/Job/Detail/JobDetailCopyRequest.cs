/*
 * PUT or POST request that copies a job description's content, taken from the SourceDescriptionId
 * path segment, either into an existing description or into a new one, and replies with
 * JobDetailData.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Detail;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Detail
{
    [Api("Copy content from a given description to another.")]
    [Route("/job/detail/{SourceDescriptionId}/copy", "PUT, POST")]
    public class JobDetailCopyRequest : IReturn<JobDetailData>
    {
        [ApiMember(Name = "SourceDescriptionId", ParameterType = "path", DataType = "Integer", IsRequired = true, Description = "ID of the description to copy data from.")]
        public int SourceDescriptionId { get; set; }

        /// <summary>
        /// TargetJobId is obsolete; its notice says the job is taken from the target, with a
        /// fallback to the source, so callers need not set it.
        /// </summary>
        [ApiMember(Name = "TargetJobId", ParameterType = "body", DataType = "Integer", IsRequired = true, Description = "ID of the job in which the target description belongs, or the job to make a description in if CreateNew is true.")]
        [System.Obsolete("JobId is derived from Target with a fallback to the source if not provided")]
        public int TargetJobId { get; set; }

        [ApiMember(Name = "TargetDescriptionId", ParameterType = "body", DataType = "Integer", IsRequired = false, Description = "ID of the description to copy data to. Only necessary when CreateNew is true.")]
        public int? TargetDescriptionId { get; set; }

        /// <summary>
        /// CreateNew chooses between making a new description and adding onto the one named by
        /// TargetDescriptionId; null means the client did not say.
        /// </summary>
        [ApiMember(Name = "CreateNew", ParameterType = "body", DataType = "boolean", IsRequired = false, Description = "Whether to create a new description or add onto the existing description specified by TargetDescriptionId.")]
        public bool? CreateNew { get; set; }
    }
}
