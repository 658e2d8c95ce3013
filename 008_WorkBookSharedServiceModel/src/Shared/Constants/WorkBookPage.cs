namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Page structure ids that deep links open (InsertDeepLinkRequest.PageId). TASK_ADMIN is the task card page, 92, the
    /// page 061's OpenTaskCardRequest links a TaskId to.
    /// </summary>
    public enum WorkBookPage
    {
        TASK_ADMIN = 92
    }
}
