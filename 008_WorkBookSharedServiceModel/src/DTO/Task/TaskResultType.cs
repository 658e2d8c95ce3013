namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    /// <summary>
    /// Which tasks a task list view gives (the @spResultType of spGetTaskListViews). Written from 045's report 109,
    /// which names Tasks; own value.
    /// </summary>
    public enum TaskResultType
    {
        Tasks = 1,
    }
}
