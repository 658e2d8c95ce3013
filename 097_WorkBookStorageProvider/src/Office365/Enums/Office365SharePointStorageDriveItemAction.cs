namespace WorkBook.StorageProvider.Office365.Enums
{
    /// <summary>
    /// Operations on a SharePoint drive item.
    /// </summary>
    public enum Office365SharePointStorageDriveItemAction
    {
        /// <summary>
        /// Remove Drive Item
        /// </summary>
        Deletion,

        /// <summary>
        /// Move Drive Item
        /// </summary>
        Move,

        /// <summary>
        /// Copy Drive Item
        /// </summary>
        Copy
    }
}
