using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;

namespace WorkBook.Shared.ServiceModel.DTO.FolderManagement
{
    /// <summary>
    /// Payload only; TemplateUNC sits beside UNC, holding a template path.
    /// </summary>
    [DatabaseTable(false)]
    public class GetResourcePipelineFileFolderUncListResultDTO
    {
        [ForeignKeyInformation(typeof(DTO.DocumentsStorage.Documents.StorageProvider), nameof(DTO.DocumentsStorage.Documents.StorageProvider.Id))]
        [ApiMember(Name = "StorageProviderId", DataType = "integer", Format = "int32",
            IsRequired = false, Description = "The id of the storage provider")]
        public int? StorageProviderId { get; set; }
        public string UNC { get; set; }
        public string TemplateUNC { get; set; }

        public string RootFolderPath { get; set; }
        /// <summary>
        /// Prints only provider and UNC; TemplateUNC and RootFolderPath are left out.
        /// </summary>
        public override string ToString()
        {
            return $"{StorageProviderId}: {UNC}";
        }
    }
}
