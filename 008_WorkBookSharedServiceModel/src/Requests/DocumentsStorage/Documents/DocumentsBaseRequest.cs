using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    #region Document Requests

    /// <summary>
    /// Listing options shared by every folder browse request. Each flag is nullable and starts as
    /// null, so an omitted query parameter can be told apart from an explicit false. The service
    /// applies the defaults from the descriptions: true for Recursive, IncludeFiles,
    /// IncludeDirectories and InclueFileTypeDirectories, and false for
    /// ReturnDirectoriesAsSingleLayer. Keep the misspelled InclueFileTypeDirectories name as it is,
    /// because it is the query key clients send.
    /// </summary>
    [AgentRequest]
    public abstract class DocumentsBaseRequest
    {
        /// <summary>
        /// Should the result be recursive, default is true
        /// </summary>
        [ApiMember(Name = "Recursive", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Should the result contain all sub directories and files, default is true.")]
        public bool? Recursive { get; set; } = null;

        /// <summary>
        /// Should include files, default is true
        /// </summary>
        [ApiMember(Name = "IncludeFiles", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Should the result include files, default is true.")]
        public bool? IncludeFiles { get; set; } = null;

        /// <summary>
        /// Should include directories, default is true
        /// </summary>
        [ApiMember(Name = "IncludeDirectories", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Should the result include directories, default is true.")]
        public bool? IncludeDirectories { get; set; } = null;

        /// <summary>
        /// Should include directories of files grouped by type, default is true
        /// </summary>
        [ApiMember(Name = "InclueFileTypeDirectories", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Should include 'fake' directories that contains of files grouped by type, default is true.")]
        public bool? InclueFileTypeDirectories { get; set; } = null;

        /// <summary>
        /// Return all sub directories in the top layer, default is false
        /// </summary>
        [ApiMember(Name = "ReturnDirectoriesAsSingleLayer", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Returns all sub directories in the top layer, default is false.")]
        public bool? ReturnDirectoriesAsSingleLayer { get; set; } = null;

        /// <summary>
        /// Should include directories for conversations with attachments
        /// </summary>
        [ApiMember(Name = "IncludeConversationDirectories", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Should include 'fake' directories for each conversation that has attachments associated")]
        public bool? IncludeConversationDirectories { get; set; } = null;
    }

    #endregion
}
