/*
 * Declares a POST endpoint that returns a boolean and carries everything needed to move a job's
 * folder from its current storage location to an archive location.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/job/archive", HttpMethods.Post)]
    public class JobArchiveRequest : IReturn<bool>
    {
        /// <summary>
        /// The job whose folder is archived; every field in this request is marked required and is
        /// sent in the body.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "Id of job that is being archived", ParameterType = "body",
            DataType = "integer", Format = "int32", IsRequired = true)]
        public int JobId { get; set; }

        /// <summary>
        /// The current location is given as three values, storage provider id, folder path and
        /// folder id, and the archive location below uses the same three, so the two sets should be
        /// kept in step when fields change.
        /// </summary>
        [ApiMember(Name = "CurrentStorageProviderId", Description = "Id of storage provider that is currently used", ParameterType = "body",
            DataType = "integer", Format = "int32", IsRequired = true)]
        public int CurrentStorageProviderId { get; set; }

        [ApiMember(Name = "CurrentJobFolder", Description = "The current folder that is used on the job", ParameterType = "body",
            DataType = "string", IsRequired = true)]
        public string CurrentJobFolder { get; set; }

        [ApiMember(Name = "CurrentJobFolderId", Description = "The current folder id that is used on the job", ParameterType = "body",
            DataType = "integer", Format = "int32", IsRequired = true)]
        public int CurrentJobFolderId { get; set; }

        /// <summary>
        /// Provider the job folder is moved to; it may match CurrentStorageProviderId when only the
        /// folder changes.
        /// </summary>
        [ApiMember(Name = "ArchiveStorageProviderId", Description = "Id of storage provider that will be used to archive the job folder on", ParameterType = "body",
            DataType = "integer", Format = "int32", IsRequired = true)]
        public int ArchiveStorageProviderId { get; set; }

        /// <summary>
        /// Target folder given as a string alongside its numeric id in ArchiveJobFolderId.
        /// </summary>
        [ApiMember(Name = "ArchiveJobFolder", Description = "The folder that is used to archive the job on", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string ArchiveJobFolder { get; set; }

        [ApiMember(Name = "ArchiveJobFolderId", Description = "The folder id that is used to archive the job on", ParameterType = "body",
            DataType = "integer", Format = "int32", IsRequired = true)]
        public int ArchiveJobFolderId { get; set; }
    }
}
