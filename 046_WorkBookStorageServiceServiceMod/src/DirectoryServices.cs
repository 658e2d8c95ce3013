using ServiceStack;

namespace WorkBook.StorageService.ServiceModel
{
    /// <summary>
    /// Directory information request
    /// </summary>
    public class DirectoryInfoRequest : IReturn<DirectoryModel>
    {
        /// <summary>
        /// The virtual directory to access
        /// </summary>
        [ApiMember(Name = "VirtualDirectory", IsRequired = true, DataType = "string", ParameterType = "path", Description = "The virtual directory to access")]
        public string VirtualDirectory { get; set; }
        /// <summary>
        /// The directory path to access inside the virtual directory
        /// </summary>
        [ApiMember(Name = "DirectoryPath", IsRequired = false, DataType = "string", ParameterType = "path", Description = "The directory path to access inside the virtual directory")]
        public string DirectoryPath { get; set; }
        /// <summary>
        /// If sub directories should be included (Default: true)
        /// </summary>
        [ApiMember(Name = "IncludeSubDirectories", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "If sub directories should be included (Default: true)")]
        public bool? IncludeSubDirectories { get; set; }
        /// <summary>
        /// If directories should include their sub directories (Default: true) (Requires: IncludeSubDirectories)
        /// </summary>
        [ApiMember(Name = "IncludeChildrensDirectories", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "If directories should include their sub directories (Default: true) (Requires: IncludeSubDirectories)")]
        public bool? IncludeChildrensDirectories { get; set; }
        /// <summary>
        /// If directories should include files (Default: true)
        /// </summary>
        [ApiMember(Name = "IncludeFiles", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "If directories should include files (Default: true)")]
        public bool? IncludeFiles { get; set; }
    }

    /// <summary>
    /// Create directory request
    /// </summary>
    public class DirectoryCreateRequest : IReturnVoid
    {
        /// <summary>
        /// The virtual directory to access
        /// </summary>
        [ApiMember(Name = "VirtualDirectory", IsRequired = true, DataType = "string", ParameterType = "path", Description = "The virtual directory to access")]
        public string VirtualDirectory { get; set; }
        /// <summary>
        /// The directory path to access inside the virtual directory
        /// </summary>
        [ApiMember(Name = "DirectoryPath", IsRequired = false, DataType = "string", ParameterType = "path", Description = "The directory path to access inside the virtual directory")]
        public string DirectoryPath { get; set; }
        /// <summary>
        /// Name of the new directory
        /// </summary>
        [ApiMember(Name = "Name", IsRequired = true, DataType = "string", ParameterType = "body", Description = "Name of the new directory")]
        public string Name { get; set; }
    }

    /// <summary>
    /// Delete directory request
    /// </summary>
    public class DirectoryDeleteRequest : IReturnVoid
    {
        /// <summary>
        /// The virtual directory to access
        /// </summary>
        [ApiMember(Name = "VirtualDirectory", IsRequired = true, DataType = "string", ParameterType = "path", Description = "The virtual directory to access")]
        public string VirtualDirectory { get; set; }
        /// <summary>
        /// The directory path to access
        /// </summary>
        [ApiMember(Name = "DirectoryPath", IsRequired = true, DataType = "string", ParameterType = "path", Description = "The directory path to access inside the virtual directory")]
        public string DirectoryPath { get; set; }
    }

    /// <summary>
    /// Move directory request
    /// </summary>
    public class DirectoryMoveRequest : IReturnVoid
    {
        /// <summary>
        /// The virtual directory to access
        /// </summary>
        [ApiMember(Name = "VirtualDirectory", IsRequired = true, DataType = "string", ParameterType = "path", Description = "The virtual directory to access")]
        public string VirtualDirectory { get; set; }
        /// <summary>
        /// Source directory path
        /// </summary>
        [ApiMember(Name = "DirectoryPath", IsRequired = false, DataType = "string", ParameterType = "path", Description = "Source directory path")]
        public string DirectoryPath { get; set; }
        /// <summary>
        /// Destination directory path
        /// </summary>
        [ApiMember(Name = "DestinationDirectoryPath", IsRequired = true, DataType = "string", ParameterType = "body", Description = "Destination directory path")]
        public string DestinationDirectoryPath { get; set; }
    }
    /// <summary>
    /// Copy directory request
    /// </summary>
    public class DirectoryCopyRequest : IReturnVoid
    {
        /// <summary>
        /// The virtual directory to access
        /// </summary>
        [ApiMember(Name = "VirtualDirectory", IsRequired = true, DataType = "string", ParameterType = "path", Description = "The virtual directory to access")]
        public string VirtualDirectory { get; set; }
        /// <summary>
        /// Source directory path
        /// </summary>
        [ApiMember(Name = "DirectoryPath", IsRequired = false, DataType = "string", ParameterType = "path", Description = "Source directory path")]
        public string DirectoryPath { get; set; }
        /// <summary>
        /// Destination directory path
        /// </summary>
        [ApiMember(Name = "DestinationDirectoryPath", IsRequired = true, DataType = "string", ParameterType = "body", Description = "Destination directory path")]
        public string DestinationDirectoryPath { get; set; }
    }
}
