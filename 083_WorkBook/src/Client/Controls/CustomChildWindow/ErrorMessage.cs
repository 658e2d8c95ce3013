namespace WorkBook.Client.Controls.CustomChildWindow
{
    /// <summary>
    /// The message ids the upload window raises its errors with (written from UploadChildWindow; no file holds it): a
    /// WorkBookMessageException carries the id of the message it shows, as the other callers pass it.
    /// </summary>
    public enum ErrorMessage
    {
        /// <summary>The chosen file could not be read (the window shows message 64905).</summary>
        CantReadIOStream = 64905,
    }
}
