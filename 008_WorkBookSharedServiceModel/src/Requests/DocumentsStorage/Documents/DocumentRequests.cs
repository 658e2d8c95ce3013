/*
 * Declares request types for the document store: listing added or modified documents, generating
 * job and resource folders, checking paths and file formats, looking up file types, creating files
 * from templates and reading a job's folder UNC list. Several have no public route and carry
 * Restrict attributes, which keep them out of the metadata listing and, where AccessTo is set,
 * limit how they can be called. The added and modified listing requests take their only
 * parameters, three optional filters, from BaseRequest.
 */
using WorkBook.Shared.ServiceModel.DTO.FolderManagement;
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
// using WorkBook.Shared.Constants.OpenApi; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
// using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.PipelineStorage; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    /// <summary>
    /// Abstract, so it is never sent on its own; it only carries the shared query parameters for
    /// the listing requests that derive from it. Every field is nullable, so each filter can be
    /// left out.
    /// </summary>
    [AgentRequest]
    public abstract class BaseRequest
    {
        [ApiMember(Name = "Deleted", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Deleted { get; set; }

        [ApiMember(Name = "AllowedDocumentSize", ParameterType = "query", DataType = "long", IsRequired = false)]
        public long? AllowedDocumentSize { get; set; }

        [ApiMember(Name = "AllowedMimeTypes", ParameterType = "query", DataType = "array", IsRequired = false)]
        public string[] AllowedMimeTypes { get; set; }
    }

    [Route("/documents/added", Verbs = "GET", Summary = "Gets all added Documents")]
    public class AddedDocumentsRequest : BaseRequest, IReturn<List<DTO.DocumentsStorage.Document.Document>>
    {}

    [Route("/documents/modified", Verbs = "GET", Summary = "Gets all modified Documents")]
    public class ModifiedDocumentsRequest : BaseRequest, IReturn<List<DTO.DocumentsStorage.Document.Document>>
    {}

    /// <summary>
    /// VisibilityTo = None hides it from the metadata pages, and AccessTo limits calls to the
    /// MessageQueue and LocalSubnet flags given; with no Route it has no custom path.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.MessageQueue | RequestAttributes.LocalSubnet, VisibleLocalhostOnly = true, VisibilityTo = RequestAttributes.None)]
    public class GenerateJobFoldersInternalRequest : IReturn<bool>
    {
        [ApiMember(Name = "JobIds", ParameterType = "query", DataType = "array", IsRequired = true)]
        public List<int> JobIds { get; set; }

        [ApiMember(Name = "ForceTemplateCreation", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? ForceTemplateCreation { get; set; }

        /// <summary>
        /// Per its Description, true asks for an error instead of a list of the failed jobs; null
        /// leaves that choice to the service.
        /// </summary>
        [ApiMember(Name = "ThrowError", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        [Description("Should this request throw an error instead of returning a list of the failed jobs")]
        public bool? ThrowError { get; set; }
    }

    [Route("/documents/generate/job/folder", Verbs = "POST", Summary = "Generate job folders, returns list of job ids where the folder was not created")]
    public class GenerateJobFoldersRequest : IReturn<List<JobFolderGenerationResponse>>
    {
        [ApiMember(Name = "JobIds", ParameterType = "query", DataType = "array", IsRequired = true)]
        public List<int> JobIds { get; set; }

        [ApiMember(Name = "ForceTemplateCreation", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? ForceTemplateCreation { get; set; }
    }

    [Route("/documents/generate/resource/folder", Verbs = "POST", Summary = "Generate resource folders, returns list of resource ids where the folder was not created")]
    public class GenerateResourceFoldersRequest : IReturn<List<ResourceFolderGenerationResponse>>
    {
        [ApiMember(Name = "ResourceIds", ParameterType = "query", DataType = "array", IsRequired = true)]
        public List<int> ResourceIds { get; set; }

        [ApiMember(Name = "ForceTemplateCreation", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? ForceTemplateCreation { get; set; }
    }

    /// <summary>
    /// Has no Route and is hidden from metadata; it carries only the path string to check and
    /// answers with a bool.
    /// </summary>
    [Restrict(VisibleLocalhostOnly = true, VisibilityTo = RequestAttributes.None)]
    public class ValidatePathStringRequest : IReturn<bool>
    {
        public string Path { get; set; }
    }

    [Route("/documents/file/validate", Verbs = "GET", Summary = "Check if a file has an allowed format")]
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class ValidateFileFormatInternalRequest : IReturnVoid
    {
        public int StorageProviderId { get; set; }
        public string DirectoryPath { get; set; }
        public string FileName { get; set; }
    }

    [Route("/Documents/FileTypes", Verbs = "GET", Summary = "Gets a list of file types, including extension and description")]
    public class FileTypesRequest : IReturn<List<FileType>>
    {

    }

    /// <summary>
    /// Both routes bind the same Extension, either as the last path segment or, on the bare route,
    /// from the query string, e.g. /Documents/FileType/pdf or /Documents/FileType?Extension=pdf.
    /// </summary>
    [Route("/Documents/FileType", Verbs = "GET", Summary = "Gets a single file type, including extension and description")]
    [Route("/Documents/FileType/{Extension}", Verbs = "GET", Summary = "Gets a single file type, including extension and description")]
    public class FileTypeRequest : IReturn<FileType>
    {
        public string Extension { get; set; }
    }

    [Route("/document/template", Verbs = "PUT", Summary = "Create a new file from a template")]
    public class DocumentTemplateCreationRequest : IReturnVoid
    {
        [ApiMember(Name = "TemplateId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "body", Description = "The id of the template that should be used")]
        public int TemplateId { get; set; }

        [ApiMember(Name = "DestinationProviderId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "body", Description = "The storage provider id for where the file should be created")]
        public int DestinationProviderId { get; set; }

        [ApiMember(Name = "DestinationPath", DataType = "string", IsRequired = true, ParameterType = "body", Description = "The destination of where the file should end up")]
        public string DestinationPath { get; set; }

        [ApiMember(Name = "DestinationFileName", DataType = "string", IsRequired = true, ParameterType = "body", Description = "The name of the new file")]
        public string DestinationFileName { get; set; }

        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "The id of the job where the new file will be created")]
        public int? JobId { get; set; }

        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "The id of the resource where the new file will be created")]
        public int? ResourceId { get; set; }

        [ApiMember(Name = "TaskId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "The id of the task where the new file will be created")]
        public int? TaskId { get; set; }

        [ApiMember(Name = "PipelineId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "The id of the pipeline where the new file will be created")]
        public int? PipelineId { get; set; }

        [ApiMember(Name = "Overwrite", DataType = "boolean", IsRequired = false, ParameterType = "body", Description = "Overwrite any existing file there is")]
        public bool? Overwrite { get; set; }
    }

    /// <summary>
    /// InProcess access with no visibility means only in-process callers can use it; it returns the
    /// folder UNC details for one job.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
    public class GetJobFolderUncListInternalRequest : IReturn<List<GetJobFolderUncListResultDTO>>
    {
        [ApiMember(Name = "JobId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "The job id that will be used to get all the folder information for")]
        public int JobId { get; set; }
    }
}
