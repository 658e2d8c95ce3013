namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
    /// <summary>
    /// The period a time entry checklist request's DisplayType (an int id) widens its dates to (062's
    /// FollowUpVisualization.6.cs): whole days, Monday-based weeks or calendar months. The members are the names that
    /// file uses; no file shows their ids: values of their own.
    /// </summary>
    public enum DisplayType
    {
        DAY = 1,
        WEEK = 2,
        MONTH = 3
    }
}
