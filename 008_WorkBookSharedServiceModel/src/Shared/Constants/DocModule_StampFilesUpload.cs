namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Values of system variable DocModule_StampFilesUpload: whether 030's DocumentsService stamps voucher files when they
    /// are uploaded. Own values.
    /// </summary>
    public enum DocModule_StampFilesUpload
    {
        Inactive = 0,
        Active = 1
    }
}
