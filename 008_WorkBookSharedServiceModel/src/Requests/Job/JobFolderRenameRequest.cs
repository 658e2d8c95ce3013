using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// Request dto used to rename job main folder.
    /// </summary>
    [Api("Rename the job main folder.")]
    [Route("/job/{Id}/rename/mainfolder", "POST")]
    public class JobFolderRenameRequest : IReturnVoid
    {
        /// <summary>
        /// Job id.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "body",
            DataType = "integer", Format = "int32",
            IsRequired = true, Description = "Job id")]
        public int Id { get; set; }

        /// <summary>
        /// Job Folder name.
        /// </summary>
        [ApiMember(Name = "NewFolderName", ParameterType = "body",
            DataType = "string", IsRequired = true, 
            Description = "The new job folder name")]
        public string NewFolderName { get; set; }

        /// <summary>
        /// If system variable 854 is set to "2 - Yes, but ask the user to chagen the job folder name" Default is false
        /// </summary>
        [ApiMember(Name = "AllowFolderChange", ParameterType = "body",
            DataType = "boolean", IsRequired = false,
            Description = "If system variable 854 is set to \"2 - Yes, but ask the user to chagen the job folder name\" Default is false")]
        public bool? AllowFolderChange { get; set; }
    }
}
