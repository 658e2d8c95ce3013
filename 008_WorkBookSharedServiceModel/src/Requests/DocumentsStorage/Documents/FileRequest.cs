using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    #region Document Requests

    /// <summary>
    /// Shared contract for file downloads, returning an HttpResult. FileName is separate from
    /// DirectoryPath, although the path comment allows a filename inside the path.
    /// </summary>
    public class DocumentFileBaseRequest : IReturn<HttpResult>
    {
        /// <summary>
        /// Id of the storage provider
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", IsRequired = true, Description = "Id of the storage provider to access")]
        public int Id { get; set; }

        /// <summary>
        /// Relative path to the directory, can including an filename
        /// </summary>
        [ApiMember(Name = "DirectoryPath", ParameterType = "path", DataType = "string", IsRequired = true, Description = "Relative path to the directory")]
        public string DirectoryPath { get; set; }

        /// <summary>
        /// Name of the file to download
        /// </summary>
        [ApiMember(Name = "FileName", ParameterType = "query", DataType = "string", IsRequired = true, Description = "Name of file in the directory")]
        public string FileName { get; set; }

        /// <summary>
        /// Name to use when downloading the file
        /// </summary>
        [ApiMember(Name = "DownloadFileName", ParameterType = "query", DataType = "string", IsRequired = false, Description = "Name that the download request should use when servering to the client")]
        public string DownloadFileName { get; set; }

        /// <summary>
        /// Read from the body, so query-string requests always keep the default false and the file
        /// goes through backup. Keep the misspelled Permantly name, because it is the wire name.
        /// </summary>
        [ApiMember(Name = "DeleteFilePermantly", ParameterType = "body", DataType = "boolean", IsRequired = false , Description = "if set to true it will delete the file permanently completely without using backup.")]
        public bool DeleteFilePermantly { get; set; } = false;

		/// <summary>
		/// Only used to see if an link is public, for extern use
		/// </summary>
		[ApiMember(Name = "LinkId", ParameterType = "query", DataType = "guid", IsRequired = false, Description = "If provided will check the public state of the link")]
		public System.Guid? LinkId { get; set; }

		/// <summary>
		/// Nullable so that an omitted value can be told apart from false. When set, the file is
		/// fetched directly from the storage provider.
		/// </summary>
		[ApiMember(Name = "DirectDownload", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Should the file be downloaded directly from the storage provider")]
		public bool? DirectDownload { get; set; }
    }

    /// <summary>
    /// Download a file
    /// </summary>
    [AgentRequest]
    [ReportRequest]
    public class DocumentsFileRequest : DocumentFileBaseRequest
    {
    }

    #endregion

    #region Voucher Requests

    /// <summary>
    /// Internal-only check that is hidden from metadata. It identifies a file by storage provider,
    /// directory and file name, matching the parts a download request uses.
    /// </summary>
    [Restrict(VisibilityTo = ServiceStack.RequestAttributes.None, AccessTo = ServiceStack.RequestAttributes.MetadataApi)]
    public class IsVoucherFileRequest : IReturn<bool>
    {
        public int StorageProviderId { get; set; }
        public string DirectoryPath { get; set; }
        public string FileName { get; set; }
    }

    #endregion
}
