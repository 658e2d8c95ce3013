namespace WorkBook.StorageProvider.Office365.Enums
{
    /// <summary>
    /// Kinds of SharePoint drive item.
    /// </summary>
    public enum Office365SharePointStorageDriveItemType
    {
        /// <summary>
        /// Directory (Folder) Drive Item Type
        /// </summary>
        Folder,

        /// <summary>
        /// File (Document) Drive Item Type
        /// </summary>
        File
    }
}
