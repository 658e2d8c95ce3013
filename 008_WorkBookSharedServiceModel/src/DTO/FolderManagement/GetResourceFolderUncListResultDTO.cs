/*
 * Holds one row of a resource folder list: the folder id, its storage provider, UNC path,
 * sub-folder structure path and root path, the resource-side counterpart of
 * GetJobFolderUncListResultDTO.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;

namespace WorkBook.Shared.ServiceModel.DTO.FolderManagement
{
    [DatabaseTable(false)]
    public class GetResourceFolderUncListResultDTO
    {
        public int FolderId { get; set; }
        [ForeignKeyInformation(typeof(DTO.DocumentsStorage.Documents.StorageProvider), nameof(DTO.DocumentsStorage.Documents.StorageProvider.Id))]
        [ApiMember(Name = "StorageProviderId", DataType = "integer", Format = "int32",
            IsRequired = false, Description = "The id of the storage provider")]
        public int? StorageProviderId { get; set; }
        public string UNC { get; set; }
        public string SubFolderStructurePath { get; set; }
        public string RootFolderPath { get; set; }

        /// <summary>
        /// Prints provider and UNC only: provider 2 with UNC "r" gives "2: r", and a null provider
        /// gives ": r".
        /// </summary>
        public override string ToString()
        {
            return $"{StorageProviderId}: {UNC}";
        }
    }
}
