/*
 * PATCH /job request that sends field changes in the body as string-to-string pairs and gets back
 * a Job DTO. AllowJobFolderChange is an optional body flag.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [OpenApiExport]
    [Route("/job", "PATCH")]
    public class JobPatchRequest : IReturn<DTO.Job.Job>
    {
        /// <summary>
        /// Keys and values are both strings, so the receiving service must parse each value into
        /// the job field's real type.
        /// </summary>
        [ApiMember(Name = "Patch", ParameterType = "body", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }

        /// <summary>
        /// Nullable. The description gives false as the default when it is left out.
        /// </summary>
        [ApiMember(Name = "AllowFolderChange", ParameterType = "body", DataType = "boolean", IsRequired = false, Description = "If system variable 854 is set to \"2 - Yes, but ask the user to chagen the job folder name\" Default is false")]
        public bool? AllowJobFolderChange { get; set; }
    }
}
