namespace WorkBook.PersonalExpense.Module.Services.Visualization
{
    using WorkBook.Shared.Constants;

    /// <summary>
    /// Written for the task resource sum of TimeEntryVisualizationService (no part declares it): the name of a task
    /// resource's type.
    /// </summary>
    public static class JobTaskTypeConnect
    {
        /// <summary>
        /// The name of the task type: its member name, or its number where the type has none (the settings hold no task
        /// type names).
        /// </summary>
        public static string GetName(TimeEntryVisualizationSettings settings, TaskTypesEnum taskType)
        {
            return taskType.ToString();
        }
    }
}
