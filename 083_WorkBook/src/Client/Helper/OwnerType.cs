namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Written from its caller (MessageBoxCopyAnotherJob copies the briefings of the copied tasks with
    /// DuplicateRichText(OwnerType.OwnerJobTask, ...); no file holds it): the owner kinds of a rich text. OwnerJobTask = 2,
    /// the owner kind the task tab and the job copy pass for a task's briefing.
    /// </summary>
    public static class OwnerType
    {
        public const int OwnerJobTask = 2;
    }
}
