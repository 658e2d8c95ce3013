using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    /// <summary>
    /// Get directory with content of root directory or sub directory
    /// </summary>
    public class DocumentsRequest : DocumentsBaseRequest, IReturn<List<DirectoryDTO>>
    {
        /// <summary>
        /// Id of the storage provider
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", IsRequired = true, Description = "Id of the storage provider to access")]
        public int Id { get; set; }

        /// <summary>
        /// Relative path to the directory
        /// </summary>
        [ApiMember(Name = "DirectoryPath", ParameterType = "path", DataType = "string", IsRequired = true, Description = "Relative path to the directory")]
        public string DirectoryPath { get; set; }
    }

    /// <summary>
    /// Get directory with content of root directory or sub directory
    /// </summary>
    public class DocumentsHeadRequest : DocumentsBaseRequest, IReturn<HttpResult>
    {
        /// <summary>
        /// Id of the storage provider
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", IsRequired = true, Description = "Id of the storage provider to access")]
        public int Id { get; set; }

        /// <summary>
        /// Relative path to the directory
        /// </summary>
        [ApiMember(Name = "DirectoryPath", ParameterType = "path", DataType = "string", IsRequired = true, Description = "Relative path to the directory")]
        public string DirectoryPath { get; set; }
    }
}
