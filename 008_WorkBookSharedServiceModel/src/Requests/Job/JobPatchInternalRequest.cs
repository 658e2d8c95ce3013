using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// Reachable only in-process. The Allow flags below widen what a patch may touch beyond the
    /// public JobPatchRequest.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, 
              AccessTo = RequestAttributes.InProcess)]
    public class JobPatchInternalRequest : IReturn<DTO.Job.Job>
    {
        /// <summary>
        /// Same shape as JobPatchRequest.Patch: field name to new value as text.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }

        [ApiMember(Name = "AllowFolderChange", ParameterType = "body", DataType = "boolean", IsRequired = false, Description = "If system variable 854 is set to \"2 - Yes, but ask the user to chagen the job folder name\" Default is false")]
        public bool? AllowJobFolderChange { get; set; }

        /// <summary>
        /// If for any reason the user should be able to patch a closed or completed job.
        /// </summary>
        public bool AllowEditClosedJob { get; set; }

        /// <summary>
        /// Allows the client to be changed
        /// </summary>
        public bool AllowChangeClient { get; set; }

        /// <summary>
        /// Allows the pipeline to be changed
        /// </summary>
        public bool AllowChangePipeline { get; set; }

        /// <summary>
        /// Allows the contact person to be changed
        /// </summary>
        public bool AllowContactUserEdit { get; set; }
    }
}
