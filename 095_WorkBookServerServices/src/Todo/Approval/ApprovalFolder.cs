namespace WorkBook.Server.Services.Todo.Approval
{
    /// <summary>
    /// Approval folders of the to-do list (the conversations' RefType and the follow-up notifications' folder id). No
    /// file gives the number: the value is chosen here (listed in the README).
    /// </summary>
    public enum ApprovalFolder
    {
        MonthlyTalratorAdjustment = 1
    }
}
