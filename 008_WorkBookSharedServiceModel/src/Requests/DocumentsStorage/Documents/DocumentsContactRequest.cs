using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    /// <summary>
    /// Gets the Contact folder structure and the files associated
    /// </summary>
    [Route("/Documents/Contact/{Id}/{DirectoryPath*}", "GET", Summary = "Get directories and their content for a Contact")]
    public class DocumentsContactRequest : DocumentsBaseRequest, IReturn<List<DirectoryDTO>>
    {
        /// <summary>
        /// Id of the contact
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", IsRequired = true, Description = "Job Id")]
        public int Id { get; set; }

        /// <summary>
        /// Relative path to the directory
        /// </summary>
        [ApiMember(Name = "DirectoryPath", ParameterType = "path", DataType = "string", IsRequired = true, Description = "Relative path to the directory")]
        public string DirectoryPath { get; set; }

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
