using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    /// <summary>
    /// Gets the directories and files in the internal system storage
    /// </summary>
    [Route("/Documents/Internal/{ReferenceType}/{ReferenceId}", "GET", Summary = "Gets the directories and files in the internal system storage")]
    public class DocumentsInternalStorageRequest : DocumentsBaseRequest, IReturn<List<DirectoryDTO>>
    {
        /// <summary>
        /// Reference type
        /// </summary>
        [ApiMember(Name = "ReferenceType", ParameterType = "path", DataType = "integer", IsRequired = true, Description = "Reference type from enum 1016 / Documents Reference Type")]
        public int ReferenceType { get; set; }

        /// <summary>
        /// Refernce id
        /// </summary>
        [ApiMember(Name = "ReferenceId", ParameterType = "path", DataType = "integer", IsRequired = true, Description = "Reference id")]
        public int ReferenceId { get; set; }

        /// <summary>
        /// Should include files from database cache, default is false
        /// </summary>
        [ApiMember(Name = "DatabaseCache", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "If the files should be retrived from the database cache instead of the file system, default is false")]
        public bool? DatabaseCache { get; set; } = null;

        /// <summary>
        /// Force re-creation of template folders
        /// </summary>
        [ApiMember(Name = "ForceTemplateCreation", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Re-create template folders")]
        public bool? ForceTemplateCreation { get; set; } = null;
    }
}
