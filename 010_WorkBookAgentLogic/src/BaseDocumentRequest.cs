/*
 * Declares ServiceStack request DTOs for listing a directory tree of documents, each returning a
 * list of DirectoryDTO. DocumentsBaseRequest holds the optional query flags shared by every
 * listing. The subclasses add the Id and DirectoryPath path values, and three of them bind routes
 * for pipelines, jobs and resources, adding cache and template flags. The flags are nullable bool,
 * so an omitted flag stays distinguishable from an explicit false, and the defaults in the
 * descriptions are left to the code that reads the request.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Agent.Logic
{
    /// <summary>
    /// Abstract, so it is only used through subclasses; IReturn&lt;List&lt;DirectoryDTO&gt;&gt;
    /// gives typed ServiceStack clients the response type without naming it at the call site.
    /// </summary>
    public abstract class DocumentsBaseRequest : IReturn<List<DirectoryDTO>>
    {
        /// <summary>
        /// Null means the flag was not sent; the documented default of true is not set on the
        /// property itself.
        /// </summary>
        [ApiMember(Name = "Recursive", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Should the result contain all sub directories and files, default is true.")]
        public bool? Recursive { get; set; }

        [ApiMember(Name = "IncludeFiles", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Should the result include files, default is true.")]
        public bool? IncludeFiles { get; set; }

        [ApiMember(Name = "IncludeDirectories", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Should the result include directories, default is true.")]
        public bool? IncludeDirectories { get; set; }

        /// <summary>
        /// ServiceStack binds query keys to property names, so renaming this property changes the
        /// key clients must send.
        /// </summary>
        [ApiMember(Name = "InclueFileTypeDirectories", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Should include 'fake' directories that contains " +
            "of files grouped by type, default is true.")]
        public bool? InclueFileTypeDirectories { get; set; }

        /// <summary>
        /// Its documented default is false, unlike the flags above, which default to true.
        /// </summary>
        [ApiMember(Name = "ReturnDirectoriesAsSingleLayer", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Returns all sub directories in the top layer, default is false.")]
        public bool? ReturnDirectoriesAsSingleLayer { get; set; }

        /// <summary>
        /// Its description states no default, unlike the other flags.
        /// </summary>
        [ApiMember(Name = "IncludeConversationDirectories", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Should include 'fake' directories for each conversation that has attachments associated")]
        public bool? IncludeConversationDirectories { get; set; }
    }

    /// <summary>
    /// Has no Route attribute of its own; Id here is a storage provider id, not a pipeline, job or
    /// resource id.
    /// </summary>
    public class DocumentsRequest : DocumentsBaseRequest
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", IsRequired = true, Description = "Id of the storage provider to access")]
        public int Id { get; set; }

        [ApiMember(Name = "DirectoryPath", ParameterType = "path", DataType = "string", IsRequired = true, Description = "Relative path to the directory")]
        public string DirectoryPath { get; set; }
    }

    /// <summary>
    /// {DirectoryPath*} is a wildcard segment, so /Documents/Pipeline/7/Drawings/Rev2 binds Id 7
    /// and DirectoryPath "Drawings/Rev2", slashes included.
    /// </summary>
    [Route("/Documents/Pipeline/{Id}/{DirectoryPath*}", "GET", Summary = "Get directories and their content for a pipeline")]
    public class DocumentsPipelineRequest : DocumentsBaseRequest
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", IsRequired = true, Description = "Pipeline Id")]
        public int Id { get; set; }

        [ApiMember(Name = "DirectoryPath", ParameterType = "path", DataType = "string", IsRequired = true, Description = "Relative path to the directory")]
        public string DirectoryPath { get; set; }

        /// <summary>
        /// Chooses the source of the listing, the database cache or the file system; the
        /// description gives false as the default when it is null.
        /// </summary>
        [ApiMember(Name = "DatabaseCache", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "If the files should be retrived from the database cache instead of the file system, default is false")]
        public bool? DatabaseCache { get; set; }

        /// <summary>
        /// Asks for template folders to be re-created; the job and resource requests repeat this
        /// flag.
        /// </summary>
        [ApiMember(Name = "ForceTemplateCreation", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Re-create template folders")]
        public bool? ForceTemplateCreation { get; set; }
    }

    /// <summary>
    /// Same members as the pipeline request plus IncludeTaskBriefings; the route differs only in
    /// its Job segment.
    /// </summary>
    [Route("/Documents/Job/{Id}/{DirectoryPath*}", "GET", Summary = "Get directories and their content for a job")]
    public class DocumentsJobRequest : DocumentsBaseRequest
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", IsRequired = true, Description = "Job Id")]
        public int Id { get; set; }

        [ApiMember(Name = "DirectoryPath", ParameterType = "path", DataType = "string", IsRequired = true, Description = "Relative path to the directory")]
        public string DirectoryPath { get; set; }

        [ApiMember(Name = "DatabaseCache", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "If the files should be retrived from the database cache instead of the file system, default is false")]
        public bool? DatabaseCache { get; set; }

        /// <summary>
        /// Job-only flag that adds 'fake' file entries for task briefings, the file counterpart of
        /// IncludeConversationDirectories.
        /// </summary>
        [ApiMember(Name = "IncludeTaskBriefings", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Should include 'fake' files for each task briefing that exists")]
        public bool? IncludeTaskBriefings { get; set; }

        [ApiMember(Name = "ForceTemplateCreation", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Re-create template folders")]
        public bool? ForceTemplateCreation { get; set; }
    }

    /// <summary>
    /// The same members as the pipeline request; only the meaning of Id and the Resource route
    /// segment differ.
    /// </summary>
    [Route("/Documents/Resource/{Id}/{DirectoryPath*}", "GET", Summary = "Get directories and their content for a resource")]
    public class DocumentsResourceRequest : DocumentsBaseRequest
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", IsRequired = true, Description = "Resource Id")]
        public int Id { get; set; }

        [ApiMember(Name = "DirectoryPath", ParameterType = "path", DataType = "string", IsRequired = true, Description = "Relative path to the directory")]
        public string DirectoryPath { get; set; }

        [ApiMember(Name = "DatabaseCache", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "If the files should be retrived from the database cache instead of the file system, default is false")]
        public bool? DatabaseCache { get; set; }

        [ApiMember(Name = "ForceTemplateCreation", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Re-create template folders")]
        public bool? ForceTemplateCreation { get; set; }
    }
}
