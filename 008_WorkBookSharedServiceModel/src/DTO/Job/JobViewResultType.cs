namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    /// <summary>
    /// Which jobs a job visualization view gives (the @spResultType of spGetJobVisualizationViews). Written from 045's
    /// report 109, which names JobViewJobsAll (as the procedure's value) and JobViewJobsByEmployeeId; own values.
    /// </summary>
    public enum JobViewResultType
    {
        JobViewJobsAll = 1,
        JobViewJobsByEmployeeId = 2,
    }
}
