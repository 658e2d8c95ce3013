namespace WorkBook.Client.Controls.CustomChildWindow
{
    /// <summary>
    /// Defines the enum DocumentPickerSelectionMode
    /// </summary>
    public enum DocumentPickerSelectionMode
    {
        /// <summary>
        /// Defines the Directory
        /// </summary>
        Directory,

        /// <summary>
        /// Defines the File
        /// </summary>
        File,

        /// <summary>
        /// Defines the None
        /// </summary>
        None,
    }
}
