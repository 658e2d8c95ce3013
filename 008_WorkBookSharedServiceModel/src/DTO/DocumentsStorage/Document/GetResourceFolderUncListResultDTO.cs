using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document
{
    /// <summary>
    /// One row of the database functions GetResourceFolderUncList / GetContactFolderUncList: a folder of a
    /// resource (client, prospect, contact) and where it is stored. Payload only, read from a query, not mapped
    /// to a table.
    /// </summary>
    [DatabaseTable(false)]
    public class GetResourceFolderUncListResultDTO
    {
        public int? FolderId { get; set; }
        public int? StorageProviderId { get; set; }
        public string UNC { get; set; }
        public string SubFolderStructurePath { get; set; }
        public string RootFolderPath { get; set; }
    }
}
