namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// System variable SaveVoucherDocumentInMicrosoftOneDriveDrawVoucherNumber: where 030's DocumentsService draws the
    /// voucher number on a voucher file (none; on a new document when it is uploaded; on every document when it is
    /// downloaded). Own values.
    /// </summary>
    public enum DrawVoucherNumberEnum
    {
        None = 0,
        NewDocument = 1,
        AllDocument = 2
    }
}
