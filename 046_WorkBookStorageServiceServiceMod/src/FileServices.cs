using System.IO;
using ServiceStack;

namespace WorkBook.StorageService.ServiceModel
{
    /// <summary>
    /// File information request
    /// </summary>
    public class FileInfoRequest : IReturn<FileModel>
    {
        /// <summary>
        /// The virtual directory to access
        /// </summary>
        [ApiMember(Name = "VirtualDirectory", IsRequired = true, DataType = "string", ParameterType = "path", Description = "The virtual directory to access")]
        public string VirtualDirectory { get; set; }
        /// <summary>
        /// File path
        /// </summary>
        [ApiMember(Name = "FilePath", IsRequired = true, DataType = "string", ParameterType = "path", Description = "File path")]
        public string FilePath { get; set; }
    }

    /// <summary>
    /// File download request
    /// </summary>
    public class FileDownloadRequest : IReturn<Stream>
    {
        /// <summary>
        /// The virtual directory to access
        /// </summary>
        [ApiMember(Name = "VirtualDirectory", IsRequired = true, DataType = "string", ParameterType = "path", Description = "The virtual directory to access")]
        public string VirtualDirectory { get; set; }
        /// <summary>
        /// File path
        /// </summary>
        [ApiMember(Name = "FilePath", IsRequired = true, DataType = "string", ParameterType = "path", Description = "File path")]
        public string FilePath { get; set; }
    }

    /// <summary>
    /// File delete request
    /// </summary>
    public class FileDeleteRequest : IReturnVoid
    {
        /// <summary>
        /// The virtual directory to access
        /// </summary>
        [ApiMember(Name = "VirtualDirectory", IsRequired = true, DataType = "string", ParameterType = "path", Description = "The virtual directory to access")]
        public string VirtualDirectory { get; set; }
        /// <summary>
        /// File path
        /// </summary>
        [ApiMember(Name = "FilePath", IsRequired = true, DataType = "string", ParameterType = "path", Description = "File path")]
        public string FilePath { get; set; }
    }

    /// <summary>
    /// File move request
    /// </summary>
    public class FileMoveRequest : IReturnVoid
    {
        /// <summary>
        /// The virtual directory to access
        /// </summary>
        [ApiMember(Name = "VirtualDirectory", IsRequired = true, DataType = "string", ParameterType = "path", Description = "The virtual directory to access")]
        public string VirtualDirectory { get; set; }
        /// <summary>
        /// Source file path
        /// </summary>
        [ApiMember(Name = "FilePath", IsRequired = true, DataType = "string", ParameterType = "path", Description = "Source file path")]
        public string FilePath { get; set; }
        /// <summary>
        /// Destination file path
        /// </summary>
        [ApiMember(Name = "DestinationFilePath", IsRequired = true, DataType = "string", ParameterType = "path", Description = "Destination file path")]
        public string DestinationFilePath { get; set; }
    }
    /// <summary>
    /// File copy request
    /// </summary>
    public class FileCopyRequest : IReturnVoid
    {
        /// <summary>
        /// The virtual directory to access
        /// </summary>
        [ApiMember(Name = "VirtualDirectory", IsRequired = true, DataType = "string", ParameterType = "path", Description = "The virtual directory to access")]
        public string VirtualDirectory { get; set; }
        /// <summary>
        /// Source file path
        /// </summary>
        [ApiMember(Name = "FilePath", IsRequired = true, DataType = "string", ParameterType = "path", Description = "Source file path")]
        public string FilePath { get; set; }
        /// <summary>
        /// Destination file path
        /// </summary>
        [ApiMember(Name = "DestinationFilePath", IsRequired = true, DataType = "string", ParameterType = "path", Description = "Destination file path")]
        public string DestinationFilePath { get; set; }
    }

    /// <summary>
    /// File upload request
    /// </summary>
    public class FileUploadRequest : IReturnVoid
    {
        /// <summary>
        /// The virtual directory to access
        /// </summary>
        [ApiMember(Name = "VirtualDirectory", IsRequired = true, DataType = "string", ParameterType = "path", Description = "The virtual directory to access")]
        public string VirtualDirectory { get; set; }
        /// <summary>
        /// File path
        /// </summary>
        [ApiMember(Name = "FilePath", IsRequired = true, DataType = "string", ParameterType = "path", Description = "File path")]
        public string FilePath { get; set; }
    }
}
