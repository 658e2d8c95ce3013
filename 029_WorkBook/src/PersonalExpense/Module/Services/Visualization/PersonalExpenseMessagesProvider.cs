namespace WorkBook.PersonalExpense.Module.Services.Visualization
{
    using Microsoft.Extensions.Logging;

    /// <summary>
    /// Written for the daily time entry list of TimeEntryVisualizationService (no part declares it): the message it refuses
    /// a resource and task without a booking with, and its log entry.
    /// </summary>
    public static class PersonalExpenseMessagesProvider
    {
        public const string ResourceAndTaskMissingWeek = "The resource has no booking on the task to plan the week by";

        /// <summary>
        /// Logs the refusal as a warning.
        /// </summary>
        public static void ResourceAndTaskMissingWeekNotification(ILogger logger)
        {
            logger?.LogWarning(ResourceAndTaskMissingWeek);
        }
    }
}
