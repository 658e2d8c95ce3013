namespace WorkBook.Server.Services.JobBook
{
    /// <summary>
    /// Message ids (dbo.GetMsgTxt) of the job book service's notices: the text of the "no administration fee" entry of
    /// the fee list and the folder-creation error. Written from those callers; no file shows their ids (0, the
    /// plainest: no message text).
    /// </summary>
    internal static class NotificationMessages
    {
        public const int WithoutAdminFee = 0;

        public const int CreateFolderError = 0;
    }
}
