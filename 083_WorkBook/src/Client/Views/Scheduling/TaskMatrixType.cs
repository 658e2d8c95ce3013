namespace WorkBook.Client.Views.Scheduling
{
    /// <summary>
    /// The kinds of rows of the task matrix (ScheduleTaskMatrix.RowType): a resource's row and the detail rows of its
    /// tasks beneath it. Written from the task matrix page (no file of the first commit holds it); values of their own.
    /// </summary>
    public enum TaskMatrixType
    {
        Resource = 1,
        Detail = 2
    }
}
